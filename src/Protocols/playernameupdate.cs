/*
 * Carries Roleid followed by a variable-length Newname, in that order in both directions.
 */
namespace CSNetwork.Protocols
{
	public class playernameupdate : Protocol
	{
		// Variables
		public int Roleid { get; set; }
		public Octets Newname { get; set; }
		// Constructor
		public playernameupdate() : base(ProtocolType.PROTOCOL_PLAYERNAMEUPDATE)
		{
			// The empty default keeps Marshal and Clone from meeting a null Newname on a fresh
			// instance.
			Newname = new Octets(0);
		}
		public override Protocol Clone()
		{
		    var clone = new playernameupdate();
		    clone.Roleid = this.Roleid;
			clone.Newname = new Octets(this.Newname.ToArray());
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Roleid);
			os.Write(Newname);
        }
        
        public override void Unmarshal(OctetsStream os)
        {
        	Roleid = os.ReadInt32();
			Newname = os.ReadOctets();
         }
        public override int PriorPolicy()   
        { 
            return 1;
        }
       
        public override bool SizePolicy(int size)  
        { 
            // Accepts sizes up to 64; after the four-byte Roleid, the encoded Newname has 60 left.
            return size <= 64;  
        }
        

	};

}
