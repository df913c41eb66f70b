/*
 * Carries Roleid then Localsid as one message. Marshal and Unmarshal keep that order, and Clone
 * copies both values.
 */
namespace CSNetwork.Protocols
{
    public class webtradegetitem : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        public webtradegetitem() : base(ProtocolType.PROTOCOL_WEBTRADEGETITEM)
        {
        }

        public override Protocol Clone()
        {
            return new webtradegetitem { Roleid = this.Roleid, Localsid = this.Localsid };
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
        /// Accepts sizes up to 128 inclusive, a larger limit than the same-shaped webtradegetdetail
        /// uses.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 128;
        }
    }
}
