/*
 * Serializes a PROTOCOL_PSHOPMANAGEFUND message of four ints, an Octets block and one more int.
 * Marshal and Unmarshal follow the same field order.
 */
namespace CSNetwork.Protocols
{
    public class pshopmanagefund : Protocol
    {
        public int Roleid { get; set; }
        public int Optype { get; set; }
        public int Money { get; set; }
        public int Yinpiao { get; set; }
        public Octets Syncdata { get; set; }

        public int L_money { get; set; }

        public pshopmanagefund() : base(ProtocolType.PROTOCOL_PSHOPMANAGEFUND)

        {
            // Syncdata starts empty, so Clone and Marshal have an object to work on after default
            // construction.
            Syncdata = new Octets(0);
        }

        public override Protocol Clone()
        {
            // The ints are copied by value, and Syncdata becomes a new Octets built from its
            // bytes.
            return new pshopmanagefund()
               { 
                   Roleid = Roleid,
                   Optype = Optype,
                   Money = Money,
                   Yinpiao = Yinpiao,
                   Syncdata = new Octets(Syncdata.ToArray()),
                   L_money = L_money,
           };
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Optype);
            os.Write(Money);
            os.Write(Yinpiao);
            os.Write(Syncdata);
            // L_money follows the variable-length Syncdata, so its offset depends on how many
            // bytes Syncdata took.
            os.Write(L_money);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Optype = os.ReadInt32();
            Money = os.ReadInt32();
            Yinpiao = os.ReadInt32();
            Syncdata = os.ReadOctets();
            L_money = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            // True for sizes up to and including 131072.
            return size <= 131072;
        }
    }
}
