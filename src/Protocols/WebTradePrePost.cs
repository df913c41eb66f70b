/*
 * Carries twelve values as one message: ten ints, the byte buffer Syncdata, and then L_money,
 * written and read in declaration order. Syncdata sits between Localsid and L_money, so Unmarshal
 * must read it there for L_money to come out right. Clone copies every int and copies Syncdata's
 * bytes into a new Octets.
 */
namespace CSNetwork.Protocols
{
    public class webtradeprepost : Protocol
    {
        public int Roleid { get; set; }
        public int Posttype { get; set; }
        public int Money { get; set; }
        public int Item_id { get; set; }
        public int Item_pos { get; set; }
        public int Item_num { get; set; }
        public int Price { get; set; }
        public int Sellperiod { get; set; }
        public int Buyer_roleid { get; set; }
        public int Localsid { get; set; }
        public Octets Syncdata { get; set; }
        public int L_money { get; set; }
        public webtradeprepost() : base(ProtocolType.PROTOCOL_WEBTRADEPREPOST)
        {
            // Syncdata starts empty, so a freshly built message has a buffer for Marshal to write
            // and for Clone to copy.
            Syncdata = new Octets(0);
        }

        public override Protocol Clone()
        {
            return new webtradeprepost { Roleid = this.Roleid, Posttype = this.Posttype, Money = this.Money, Item_id = this.Item_id, Item_pos = this.Item_pos, Item_num = this.Item_num, Price = this.Price, Sellperiod = this.Sellperiod, Buyer_roleid = this.Buyer_roleid, Localsid = this.Localsid, Syncdata = new Octets(Syncdata.ToArray()), L_money = this.L_money };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Posttype);
            os.Write(Money);
            os.Write(Item_id);
            os.Write(Item_pos);
            os.Write(Item_num);
            os.Write(Price);
            os.Write(Sellperiod);
            os.Write(Buyer_roleid);
            os.Write(Localsid);
            os.Write(Syncdata);
            os.Write(L_money);
        }
        /// <summary>
        /// Reads in exactly Marshal's order. A read moved out of place would hand its value to a
        /// different field.
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Posttype = os.ReadInt32();
            Money = os.ReadInt32();
            Item_id = os.ReadInt32();
            Item_pos = os.ReadInt32();
            Item_num = os.ReadInt32();
            Price = os.ReadInt32();
            Sellperiod = os.ReadInt32();
            Buyer_roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Syncdata = os.ReadOctets();
            L_money = os.ReadInt32();
        }
        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// Accepts sizes up to 131072 (128 × 1024) inclusive, the largest limit among these
        /// messages.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 131072;
        }
    }
}
