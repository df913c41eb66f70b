/*
 * Carries twelve fields that mix ints with four variable-length Octets (Title, Context,
 * Sender_name, Syncdata). Marshal writes them and Unmarshal reads them in one interleaved order,
 * so the Octets are not grouped on the wire and any change must keep both methods in step. Clone
 * copies the ints and gives each Octets property a new object built from the source's bytes.
 */
namespace CSNetwork.Protocols
{
	public class playersendmail : Protocol
	{
		// Variables
		public int Roleid { get; set; }
		public int Localsid { get; set; }
		public int Receiver { get; set; }
		public Octets Title { get; set; }
		public Octets Context { get; set; }
		public int Attach_obj_id { get; set; }
		public int Attach_obj_num { get; set; }
		public int Attach_obj_pos { get; set; }
		public int Attach_money { get; set; }
		public Octets Sender_name { get; set; }
		public Octets Syncdata { get; set; }
		public int L_attach_obj_num { get; set; }
		// Constructor
		public playersendmail() : base(ProtocolType.PROTOCOL_PLAYERSENDMAIL)
		{
			// All four Octets start empty so Marshal and Clone work on a fresh instance; Unmarshal
			// replaces each with what it reads.
			Title = new Octets(0);
			Context = new Octets(0);
			Sender_name = new Octets(0);
			Syncdata = new Octets(0);
		}
		public override Protocol Clone()
		{
		    var clone = new playersendmail();
		    clone.Roleid = this.Roleid;
			clone.Localsid = this.Localsid;
			clone.Receiver = this.Receiver;
			clone.Title = new Octets(this.Title.ToArray());
			clone.Context = new Octets(this.Context.ToArray());
			clone.Attach_obj_id = this.Attach_obj_id;
			clone.Attach_obj_num = this.Attach_obj_num;
			clone.Attach_obj_pos = this.Attach_obj_pos;
			clone.Attach_money = this.Attach_money;
			clone.Sender_name = new Octets(this.Sender_name.ToArray());
			clone.Syncdata = new Octets(this.Syncdata.ToArray());
			clone.L_attach_obj_num = this.L_attach_obj_num;
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Roleid);
			os.Write(Localsid);
			os.Write(Receiver);
			os.Write(Title);
			os.Write(Context);
			os.Write(Attach_obj_id);
			os.Write(Attach_obj_num);
			os.Write(Attach_obj_pos);
			os.Write(Attach_money);
			os.Write(Sender_name);
			os.Write(Syncdata);
			os.Write(L_attach_obj_num);
        }
        
        public override void Unmarshal(OctetsStream os)
        {
        	Roleid = os.ReadInt32();
			Localsid = os.ReadInt32();
			Receiver = os.ReadInt32();
			// Title and Context sit between Receiver and Attach_obj_id, so a misread length here
			// shifts every later field.
			Title = os.ReadOctets();
			Context = os.ReadOctets();
			Attach_obj_id = os.ReadInt32();
			Attach_obj_num = os.ReadInt32();
			Attach_obj_pos = os.ReadInt32();
			Attach_money = os.ReadInt32();
			Sender_name = os.ReadOctets();
			Syncdata = os.ReadOctets();
			L_attach_obj_num = os.ReadInt32();
         }
        public override int PriorPolicy()   
        { 
            return 1;
        }
       
        public override bool SizePolicy(int size)  
        { 
            // Accepts sizes up to 102400; eight four-byte ints use 32 bytes, leaving 102368 for
            // the four encoded Octets together.
            return size <= 102400;  
        }
        

	};

}
