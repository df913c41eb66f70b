/*
 * Carries three int values as one message, written and read in the order Userid, Coupon_number,
 * Localsid. Clone copies all three by value.
 */
namespace CSNetwork.Protocols
{
    public class usercouponexchange : Protocol
    {
        public int Userid { get; set; }
        public int Coupon_number { get; set; }
        public int Localsid { get; set; }
        public usercouponexchange() : base(ProtocolType.PROTOCOL_USERCOUPONEXCHANGE)
        {
        }

        public override Protocol Clone()
        {
            return new usercouponexchange { Userid = this.Userid, Coupon_number = this.Coupon_number, Localsid = this.Localsid };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Userid);
            os.Write(Coupon_number);
            os.Write(Localsid);
        }
        /// <summary>
        /// Must read in Marshal's order; otherwise Coupon_number and Localsid swap values.
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            Userid = os.ReadInt32();
            Coupon_number = os.ReadInt32();
            Localsid = os.ReadInt32();
        }
        public override int PriorPolicy()
        {
            return 1;
        }
        /// <summary>
        /// Accepts sizes of at most 16 inclusive: 16 passes and 17 fails.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 16;
        }
    }
}
