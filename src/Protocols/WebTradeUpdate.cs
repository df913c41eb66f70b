/*
 * Carries Roleid then Localsid as one message. Marshal and Unmarshal keep that order, and Clone
 * copies both values.
 */
namespace CSNetwork.Protocols
{
    public class webtradeupdate : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        public webtradeupdate() : base(ProtocolType.PROTOCOL_WEBTRADEUPDATE)
        {
        }

        public override Protocol Clone()
        {
            return new webtradeupdate { Roleid = this.Roleid, Localsid = this.Localsid };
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
