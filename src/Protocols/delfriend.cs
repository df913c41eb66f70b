/*
 * Carries Roleid, Friendid and Localsid, three ints that Marshal writes and Unmarshal reads in
 * that order.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class delfriend : Protocol
    {
        public int Roleid { get; set; }
        public int Friendid { get; set; }
        public int Localsid { get; set; }
        
        public delfriend() : base(ProtocolType.PROTOCOL_DELFRIEND) 
        {
        }

        public override Protocol Clone()
        {
            return new delfriend(){Roleid = Roleid, Friendid = Friendid, Localsid = Localsid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Friendid);
            os.Write(Localsid);
        }

        /// <summary>
        /// All three fields share the same type, so a reordered read still compiles and runs but
        /// silently exchanges Roleid and Friendid.
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Friendid = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            return size <= 32;
        }
    }
}
