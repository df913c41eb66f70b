/*
 * Carries Roleid then Localsid as one message. Marshal and Unmarshal keep that order, Clone copies
 * both values, and PriorPolicy returns 1.
 */
namespace CSNetwork.Protocols
{
    public class webtradegetdetail : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        public webtradegetdetail() : base(ProtocolType.PROTOCOL_WEBTRADEGETDETAIL)
        {
        }

        public override Protocol Clone()
        {
            return new webtradegetdetail { Roleid = this.Roleid, Localsid = this.Localsid };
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
        /// Accepts sizes up to 32 inclusive: 32 passes and 33 fails.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 32;
        }
    }
}
