/*
 * Carries Roleid then Localsid, two ints, as its entire payload.
 */
namespace CSNetwork.Protocols
{
	public class playerprofilegetprofiledata : Protocol
	{
		// Variables
		public int Roleid { get; set; }
		public int Localsid { get; set; }
		// Constructor
		public playerprofilegetprofiledata() : base(ProtocolType.PROTOCOL_PLAYERPROFILEGETPROFILEDATA)
		{
		}
		public override Protocol Clone()
		{
		    var clone = new playerprofilegetprofiledata();
		    clone.Roleid = this.Roleid;
			clone.Localsid = this.Localsid;
		    // Returns a new instance with both ints copied, sharing nothing with the original.
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Roleid);
			os.Write(Localsid);
        }
        
        public override void Unmarshal(OctetsStream os)
        {
        	Roleid = os.ReadInt32();
			Localsid = os.ReadInt32();
         }
        public override int PriorPolicy()   
        { 
            return 1;
        }
       
        public override bool SizePolicy(int size)  
        { 
            // Accepts sizes up to 16; this payload is 8 bytes, which leaves room for two more
            // ints.
            return size <= 16;  
        }
        

	};

}
