/*
 * Carries two int values, Userid then Localsid, as one message. Marshal and Unmarshal use that
 * order, and Clone copies both values.
 */
namespace CSNetwork.Protocols
{
    public class usercoupon : Protocol
    {
        public int Userid { get; set; }
        public int Localsid { get; set; }
        public usercoupon() : base(ProtocolType.PROTOCOL_USERCOUPON)
        {
        }

        public override Protocol Clone()
        {
            return new usercoupon { Userid = this.Userid, Localsid = this.Localsid };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Userid);
            os.Write(Localsid);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Userid = os.ReadInt32();
            Localsid = os.ReadInt32();
        }
        public override int PriorPolicy()
        {
            return 1;
        }
        /// <summary>
        /// Accepts sizes up to 16 inclusive: 16 passes and 17 is rejected.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 16;
        }
    }
}
