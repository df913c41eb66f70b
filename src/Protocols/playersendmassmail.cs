/*
 * Carries a one-byte Mass_type, then ids, three Octets, cost fields, Syncdata and L_cost_obj_pos,
 * which Marshal writes and Unmarshal reads in exactly that sequence. Clone copies value fields
 * directly and builds new Octets objects from each source's bytes, so the clone and the original
 * hold separate Octets objects.
 */
namespace CSNetwork.Protocols
{
	public class playersendmassmail : Protocol
	{
		// Variables
		public byte Mass_type { get; set; }
		public int Roleid { get; set; }
		public int Localsid { get; set; }
		public Octets Title { get; set; }
		public Octets Context { get; set; }
		public Octets Sender_name { get; set; }
		public int Cost_obj_id { get; set; }
		public int Cost_obj_num { get; set; }
		public int Cost_obj_pos { get; set; }
		public int Cost_money { get; set; }
		public Octets Syncdata { get; set; }
		public int L_cost_obj_pos { get; set; }
		// Constructor
		public playersendmassmail() : base(ProtocolType.PROTOCOL_PLAYERSENDMASSMAIL)
		{
			// Empty Octets defaults keep Clone's ToArray calls and Marshal's writes away from null
			// on a new instance.
			Title = new Octets(0);
			Context = new Octets(0);
			Sender_name = new Octets(0);
			Syncdata = new Octets(0);
		}
		public override Protocol Clone()
		{
		    var clone = new playersendmassmail();
		    clone.Mass_type = this.Mass_type;
			clone.Roleid = this.Roleid;
			clone.Localsid = this.Localsid;
			clone.Title = new Octets(this.Title.ToArray());
			clone.Context = new Octets(this.Context.ToArray());
			clone.Sender_name = new Octets(this.Sender_name.ToArray());
			clone.Cost_obj_id = this.Cost_obj_id;
			clone.Cost_obj_num = this.Cost_obj_num;
			clone.Cost_obj_pos = this.Cost_obj_pos;
			clone.Cost_money = this.Cost_money;
			clone.Syncdata = new Octets(this.Syncdata.ToArray());
			clone.L_cost_obj_pos = this.L_cost_obj_pos;
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Mass_type);
			os.Write(Roleid);
			os.Write(Localsid);
			os.Write(Title);
			os.Write(Context);
			os.Write(Sender_name);
			os.Write(Cost_obj_id);
			os.Write(Cost_obj_num);
			os.Write(Cost_obj_pos);
			os.Write(Cost_money);
			os.Write(Syncdata);
			os.Write(L_cost_obj_pos);
        }
        
        public override void Unmarshal(OctetsStream os)
        {
        	// Mass_type is the first byte of the payload and is read with ReadByte, so the ints
        	// after it start one byte in.
        	Mass_type = os.ReadByte();
			Roleid = os.ReadInt32();
			Localsid = os.ReadInt32();
			Title = os.ReadOctets();
			Context = os.ReadOctets();
			Sender_name = os.ReadOctets();
			Cost_obj_id = os.ReadInt32();
			Cost_obj_num = os.ReadInt32();
			Cost_obj_pos = os.ReadInt32();
			Cost_money = os.ReadInt32();
			Syncdata = os.ReadOctets();
			L_cost_obj_pos = os.ReadInt32();
         }
        public override int PriorPolicy()   
        { 
            return 1;
        }
       
        public override bool SizePolicy(int size)  
        { 
            // Accepts sizes up to 131072; the byte and seven ints make 29 fixed bytes, leaving
            // 131043 for the four encoded Octets.
            return size <= 131072;  
        }
        

	};

}
