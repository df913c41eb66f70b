/*
 * Carries seven int values as one message, written and read in declaration order from Userid to
 * L_sellperiod, with L_sellperiod coming last after Localsid. Clone copies every value by value.
 */
namespace CSNetwork.Protocols
{
    public class webtraderoleprepost : Protocol
    {
        public int Userid { get; set; }
        public int Roleid { get; set; }
        public int Price { get; set; }
        public int Sellperiod { get; set; }
        public int Buyer_roleid { get; set; }
        public int Localsid { get; set; }
        public int L_sellperiod { get; set; }
        public webtraderoleprepost() : base(ProtocolType.PROTOCOL_WEBTRADEROLEPREPOST)
        {
        }

        public override Protocol Clone()
        {
            return new webtraderoleprepost { Userid = this.Userid, Roleid = this.Roleid, Price = this.Price, Sellperiod = this.Sellperiod, Buyer_roleid = this.Buyer_roleid, Localsid = this.Localsid, L_sellperiod = this.L_sellperiod };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Userid);
            os.Write(Roleid);
            os.Write(Price);
            os.Write(Sellperiod);
            os.Write(Buyer_roleid);
            os.Write(Localsid);
            os.Write(L_sellperiod);
        }
        /// <summary>
        /// Reads the seven values in Marshal's order. Sellperiod and L_sellperiod are separate
        /// fields, read fourth and seventh.
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            Userid = os.ReadInt32();
            Roleid = os.ReadInt32();
            Price = os.ReadInt32();
            Sellperiod = os.ReadInt32();
            Buyer_roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            L_sellperiod = os.ReadInt32();
        }
        public override int PriorPolicy()
        {
            return 1;
        }
        /// <summary>
        /// Accepts sizes up to 128 inclusive.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 128;
        }
    }
}
