/*
 * Sends Roleid and Factionid, two ints serialized in that order.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class factionfortressget : Protocol
    {
        public int Roleid { get; set; }
        public int Factionid { get; set; }
        
        public factionfortressget() : base(ProtocolType.PROTOCOL_FACTIONFORTRESSGET) 
        {
        }

        /// <summary>
        /// Clone copies both ids into a new instance; there are no reference fields to share.
        /// </summary>
        public override Protocol Clone()
        {
            return new factionfortressget(){Roleid = Roleid, Factionid = Factionid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Factionid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Factionid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// 16 is allowed; a size of 17 or more is refused.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 16;
        }
    }
}
