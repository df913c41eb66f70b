/*
 * Serializes a PROTOCOL_PSHOPPLAYERBUY message of six ints followed by a trailing Octets block.
 * Marshal and Unmarshal share that field order, and Clone copies each field.
 */
namespace CSNetwork.Protocols
{
    public class pshopplayerbuy : Protocol
    {
        public int Roleid { get; set; }
        public int Master { get; set; }
        public int Item_id { get; set; }
        public int Item_pos { get; set; }
        public int Item_count { get; set; }
        public int Yp_cost { get; set; }
        public Octets Syncdata { get; set; }

        public pshopplayerbuy() : base(ProtocolType.PROTOCOL_PSHOPPLAYERBUY)

        {
            // Empty Octets, so Clone's Syncdata.ToArray() has an object after default
            // construction.
            Syncdata = new Octets(0);
        }

        public override Protocol Clone()
        {
            // Copies the six ints by value and gives the clone a new Octets made from Syncdata's
            // bytes.
            return new pshopplayerbuy()
               { 
                   Roleid = Roleid,
                   Master = Master,
                   Item_id = Item_id,
                   Item_pos = Item_pos,
                   Item_count = Item_count,
                   Yp_cost = Yp_cost,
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
            os.Write(Yp_cost);
            // Syncdata is written last, so no later field's position depends on its length.
            os.Write(Syncdata);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Master = os.ReadInt32();
            Item_id = os.ReadInt32();
            Item_pos = os.ReadInt32();
            Item_count = os.ReadInt32();
            Yp_cost = os.ReadInt32();
            // Read order mirrors Marshal exactly; a mismatch would misalign every following value.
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
