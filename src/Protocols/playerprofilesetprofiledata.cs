/*
 * Carries only Roleid, one int that Marshal writes and Unmarshal reads back.
 */
namespace CSNetwork.Protocols
{
	public class playerprofilesetprofiledata : Protocol
	{
		// Variables
		public int Roleid { get; set; }
		// Constructor
		public playerprofilesetprofiledata() : base(ProtocolType.PROTOCOL_PLAYERPROFILESETPROFILEDATA)
		{
		}
		public override Protocol Clone()
		{
		    var clone = new playerprofilesetprofiledata();
		    clone.Roleid = this.Roleid;
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Roleid);
        }
        
        public override void Unmarshal(OctetsStream os)
        {
        	// Consumes four bytes; Decode skips any further declared payload bytes after logging a
        	// warning.
        	Roleid = os.ReadInt32();
         }
        public override int PriorPolicy()   
        { 
            return 1;
        }
       
        public override bool SizePolicy(int size)  
        { 
            // Accepts sizes up to 64; the single int takes 4 bytes.
            return size <= 64;  
        }
        

	};

}
