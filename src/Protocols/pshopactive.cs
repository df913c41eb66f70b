/*
 * Carries four ints, a variable-length Syncdata and a trailing L_item_num, in that order for
 * Marshal, Unmarshal and Clone.
 */
namespace CSNetwork.Protocols
{
	public class pshopactive : Protocol
	{
		// Variables
		public int Roleid { get; set; }
		public int Item_id { get; set; }
		public int Item_pos { get; set; }
		public int Item_num { get; set; }
		public Octets Syncdata { get; set; }
		public int L_item_num { get; set; }
		// Constructor
		public pshopactive() : base(ProtocolType.PROTOCOL_PSHOPACTIVE)
		{
			// The empty Syncdata keeps Marshal and Clone from working on null before Unmarshal
			// replaces it.
			Syncdata = new Octets(0);
		}
		public override Protocol Clone()
		{
		    var clone = new pshopactive();
		    clone.Roleid = this.Roleid;
			clone.Item_id = this.Item_id;
			clone.Item_pos = this.Item_pos;
			clone.Item_num = this.Item_num;
			clone.Syncdata = new Octets(this.Syncdata.ToArray());
			clone.L_item_num = this.L_item_num;
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Roleid);
			os.Write(Item_id);
			os.Write(Item_pos);
			os.Write(Item_num);
			os.Write(Syncdata);
			os.Write(L_item_num);
        }
        
        public override void Unmarshal(OctetsStream os)
        {
        	Roleid = os.ReadInt32();
			Item_id = os.ReadInt32();
			Item_pos = os.ReadInt32();
			Item_num = os.ReadInt32();
			// The encoded length of Syncdata decides where L_item_num starts, so Syncdata is read
			// in between rather than at the end.
			Syncdata = os.ReadOctets();
			L_item_num = os.ReadInt32();
         }
        public override int PriorPolicy()   
        { 
            return 1;
        }
       
        public override bool SizePolicy(int size)  
        { 
            // Accepts sizes up to 131072; five ints take 20 bytes, leaving 131052 for the encoded
            // Syncdata.
            return size <= 131072;  
        }
        

	};

}
