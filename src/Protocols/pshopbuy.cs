/*
 * Carries five ints (Roleid, Item_id, Item_pos, Item_count and Item_price), written and read in
 * that order.
 */
namespace CSNetwork.Protocols
{
	public class pshopbuy : Protocol
	{
		// Variables
		public int Roleid { get; set; }
		public int Item_id { get; set; }
		public int Item_pos { get; set; }
		public int Item_count { get; set; }
		public int Item_price { get; set; }
		// Constructor
		public pshopbuy() : base(ProtocolType.PROTOCOL_PSHOPBUY)
		{
		}
		public override Protocol Clone()
		{
		    var clone = new pshopbuy();
		    clone.Roleid = this.Roleid;
			clone.Item_id = this.Item_id;
			clone.Item_pos = this.Item_pos;
			clone.Item_count = this.Item_count;
			clone.Item_price = this.Item_price;
		    // All fields are value types, so the returned copy is fully separate from the
		    // original.
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Roleid);
			os.Write(Item_id);
			os.Write(Item_pos);
			os.Write(Item_count);
			os.Write(Item_price);
        }
        
        public override void Unmarshal(OctetsStream os)
        {
        	Roleid = os.ReadInt32();
			Item_id = os.ReadInt32();
			Item_pos = os.ReadInt32();
			Item_count = os.ReadInt32();
			// Item_price is the last four bytes; Decode skips a longer declared frame to its end.
			Item_price = os.ReadInt32();
         }
        public override int PriorPolicy()   
        { 
            return 1;
        }
       
        public override bool SizePolicy(int size)  
        { 
            // Accepts sizes up to 1024; the fixed payload is 20 bytes, five four-byte ints.
            return size <= 1024;  
        }
        

	};

}
