/*
 * Serializes a PROTOCOL_PSHOPCREATE message of five ints, an Octets block and one trailing int.
 * Marshal and Unmarshal walk the same seven fields in the same order, and that order is the wire
 * layout.
 */
namespace CSNetwork.Protocols
{
    public class pshopcreate : Protocol
    {
        public int Roleid { get; set; }
        public int Shoptype { get; set; }
        public int Item_id { get; set; }
        public int Item_pos { get; set; }
        public int Item_num { get; set; }
        public Octets Syncdata { get; set; }

        public int L_item_pos { get; set; }

        public pshopcreate() : base(ProtocolType.PROTOCOL_PSHOPCREATE)

        {
            // Starts Syncdata as an empty Octets, because Clone calls Syncdata.ToArray() and would
            // throw on null.
            Syncdata = new Octets(0);
        }

        public override Protocol Clone()
        {
            // Copies the ints by value and wraps Syncdata's bytes in a new Octets, so the clone
            // gets its own Octets object.
            return new pshopcreate()
               { 
                   Roleid = Roleid,
                   Shoptype = Shoptype,
                   Item_id = Item_id,
                   Item_pos = Item_pos,
                   Item_num = Item_num,
                   Syncdata = new Octets(Syncdata.ToArray()),
                   L_item_pos = L_item_pos,
           };
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Shoptype);
            os.Write(Item_id);
            os.Write(Item_pos);
            os.Write(Item_num);
            os.Write(Syncdata);
            // L_item_pos comes after the variable-length Syncdata, so a reader reaches it only
            // after ReadOctets has consumed that block.
            os.Write(L_item_pos);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Shoptype = os.ReadInt32();
            Item_id = os.ReadInt32();
            Item_pos = os.ReadInt32();
            Item_num = os.ReadInt32();
            Syncdata = os.ReadOctets();
            L_item_pos = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            // True for 131072 or less; for example, 131072 passes and 131073 fails.
            return size <= 131072;
        }
    }
}
