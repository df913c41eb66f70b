/*
 * Carries two role ids and a variable-length Content, and Marshal and Unmarshal share the order
 * Roleid, Dst_roleid, Content.
 */
namespace CSNetwork.Protocols
{
	public class playeraccuse : Protocol
	{
		// Variables
		public int Roleid { get; set; }
		public int Dst_roleid { get; set; }
		public Octets Content { get; set; }
		// Constructor
		public playeraccuse() : base(ProtocolType.PROTOCOL_PLAYERACCUSE)
		{
			Content = new Octets(0);
		}
		public override Protocol Clone()
		{
		    var clone = new playeraccuse();
		    clone.Roleid = this.Roleid;
			clone.Dst_roleid = this.Dst_roleid;
			// The clone gets its own Octets object built from Content's bytes instead of sharing
			// the original's object.
			clone.Content = new Octets(this.Content.ToArray());
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Roleid);
			os.Write(Dst_roleid);
			os.Write(Content);
        }
        
        public override void Unmarshal(OctetsStream os)
        {
        	Roleid = os.ReadInt32();
			Dst_roleid = os.ReadInt32();
			Content = os.ReadOctets();
         }
        public override int PriorPolicy()   
        { 
            return 1;
        }
       
        public override bool SizePolicy(int size)  
        { 
            // Accepts sizes up to 1024; the two ints ahead of Content take 8 bytes, leaving 1016
            // for its encoding.
            return size <= 1024;  
        }
        

	};

}
