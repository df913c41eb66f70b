/*
 * Sends Roleid and Localsid as two ints, written and read in that order.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class friendextlist : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        
        public friendextlist() : base(ProtocolType.PROTOCOL_FRIENDEXTLIST) 
        {
        }

        /// <summary>
        /// Clone copies both ids into a new instance.
        /// </summary>
        public override Protocol Clone()
        {
            return new friendextlist(){Roleid = Roleid, Localsid = Localsid};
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
        /// The cap is 32768 inclusive; a size of 32769 fails.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 32768;
        }
    }
}
