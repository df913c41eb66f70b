/*
 * Carries just Roleid, one int that forms the whole payload in both Marshal and Unmarshal.
 */
namespace CSNetwork.Protocols
{
	public class pshopcleargoods : Protocol
	{
		// Variables
		public int Roleid { get; set; }
		// Constructor
		public pshopcleargoods() : base(ProtocolType.PROTOCOL_PSHOPCLEARGOODS)
		{
		}
		public override Protocol Clone()
		{
		    // The clone is a new instance with Roleid copied; it shares nothing with this one.
		    var clone = new pshopcleargoods();
		    clone.Roleid = this.Roleid;
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Roleid);
        }
        
        public override void Unmarshal(OctetsStream os)
        {
        	Roleid = os.ReadInt32();
         }
        public override int PriorPolicy()   
        { 
            return 1;
        }
       
        public override bool SizePolicy(int size)  
        { 
            // Accepts sizes up to 32; the payload takes 4 bytes.
            return size <= 32;  
        }
        

	};

}
