/*
 * Serializes a PROTOCOL_PSHOPPLAYERSELL message of seven ints followed by one Octets block.
 * Marshal and Unmarshal walk the fields in the same order, and Clone copies each one.
 */
namespace CSNetwork.Protocols
{
    public class pshopplayersell : Protocol
    {
        public int Roleid { get; set; }
        public int Master { get; set; }
        public int Item_id { get; set; }
        public int Item_pos { get; set; }
        public int Item_count { get; set; }
        public int Item_price { get; set; }
        public int Inv_pos { get; set; }
        public Octets Syncdata { get; set; }

        public pshopplayersell() : base(ProtocolType.PROTOCOL_PSHOPPLAYERSELL)

        {
            // Syncdata starts empty, so Clone and Marshal never see it unset after default
            // construction.
            Syncdata = new Octets(0);
        }

        public override Protocol Clone()
        {
            // The ints are copied by value, and Syncdata becomes a new Octets built from its
            // bytes.
            return new pshopplayersell()
               { 
                   Roleid = Roleid,
                   Master = Master,
                   Item_id = Item_id,
                   Item_pos = Item_pos,
                   Item_count = Item_count,
                   Item_price = Item_price,
                   Inv_pos = Inv_pos,
                   Syncdata = new Octets(Syncdata.ToArray()),
           };
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Master);
            os.Write(Item_id);
            os.Write(Item_pos);
            os.Write(Item_count);
            os.Write(Item_price);
            os.Write(Inv_pos);
            // Syncdata is the only variable-length field and goes last, after Inv_pos.
            os.Write(Syncdata);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Master = os.ReadInt32();
            Item_id = os.ReadInt32();
            Item_pos = os.ReadInt32();
            Item_count = os.ReadInt32();
            Item_price = os.ReadInt32();
            // Inv_pos must be read before Syncdata, matching the write order.
            Inv_pos = os.ReadInt32();
            Syncdata = os.ReadOctets();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            // Accepts sizes up to and including 131072.
            return size <= 131072;
        }
    }
}
