/*
 * Sends Roleid and Localsid, two ints that Marshal writes and Unmarshal reads in the same order.
 * Clone copies both into a new instance.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class factionlistonline : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        
        public factionlistonline() : base(ProtocolType.PROTOCOL_FACTIONLISTONLINE) 
        {
        }

        public override Protocol Clone()
        {
            return new factionlistonline(){Roleid = Roleid, Localsid = Localsid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// The limit is inclusive: 32 passes and 33 fails.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 32;
        }
    }
}
