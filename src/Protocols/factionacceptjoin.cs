/*
 * Carries Roleid, Localsid, Factionid and Invited_roleid as four ints. Here Localsid sits second
 * rather than last, so Marshal and Unmarshal both place it between Roleid and Factionid. Moving it
 * in only one of the two methods would shift the ids that follow.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class factionacceptjoin : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        public int Factionid { get; set; }
        public int Invited_roleid { get; set; }
        
        public factionacceptjoin() : base(ProtocolType.PROTOCOL_FACTIONACCEPTJOIN) 
        {
        }

        public override Protocol Clone()
        {
            return new factionacceptjoin(){Roleid = Roleid, Localsid = Localsid, Factionid = Factionid, Invited_roleid = Invited_roleid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Localsid);
            os.Write(Factionid);
            os.Write(Invited_roleid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Factionid = os.ReadInt32();
            Invited_roleid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// Allows sizes up to 256 inclusive.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 256;
        }
    }
}
