/*
 * Serializes a PROTOCOL_PSHOPSELL message of six ints followed by one Octets block. Marshal and
 * Unmarshal share that order, and Clone copies each field.
 */
namespace CSNetwork.Protocols
{
    public class pshopsell : Protocol
    {
        public int Roleid { get; set; }
        public int Item_id { get; set; }
        public int Item_pos { get; set; }
        public int Item_count { get; set; }
        public int Item_price { get; set; }
        public int Inv_pos { get; set; }
        public Octets Syncdata { get; set; }

        public pshopsell() : base(ProtocolType.PROTOCOL_PSHOPSELL)

        {
            // An empty Octets keeps Clone's Syncdata.ToArray() from running on null.
            Syncdata = new Octets(0);
        }

        public override Protocol Clone()
        {
            // Copies the ints by value and wraps Syncdata's bytes in a new Octets for the clone.
            return new pshopsell()
               { 
                   Roleid = Roleid,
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
            os.Write(Item_id);
            os.Write(Item_pos);
            os.Write(Item_count);
            os.Write(Item_price);
            os.Write(Inv_pos);
            // Syncdata is written last, so the fixed int fields sit ahead of the variable-length
            // block.
            os.Write(Syncdata);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Item_id = os.ReadInt32();
            Item_pos = os.ReadInt32();
            Item_count = os.ReadInt32();
            Item_price = os.ReadInt32();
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
