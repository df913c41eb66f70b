/*
 * Carries three ints (Roleid, Match_mode and Localsid), written and read in that order.
 */
namespace CSNetwork.Protocols
{
	public class playerprofilegetmatchresult : Protocol
	{
		// Variables
		public int Roleid { get; set; }
		public int Match_mode { get; set; }
		public int Localsid { get; set; }
		// Constructor
		public playerprofilegetmatchresult() : base(ProtocolType.PROTOCOL_PLAYERPROFILEGETMATCHRESULT)
		{
		}
		public override Protocol Clone()
		{
		    var clone = new playerprofilegetmatchresult();
		    clone.Roleid = this.Roleid;
			clone.Match_mode = this.Match_mode;
			clone.Localsid = this.Localsid;
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Roleid);
			os.Write(Match_mode);
			os.Write(Localsid);
        }
        
        public override void Unmarshal(OctetsStream os)
        {
        	Roleid = os.ReadInt32();
			Match_mode = os.ReadInt32();
			// Localsid is the last four bytes of the payload, and Decode moves to the frame's
			// declared end after this read whatever it consumed.
			Localsid = os.ReadInt32();
         }
        public override int PriorPolicy()   
        { 
            return 1;
        }
       
        public override bool SizePolicy(int size)  
        { 
            // Accepts sizes up to 16; the three ints take 12 bytes, so one more int field would
            // reach exactly 16 and a second would exceed it.
            return size <= 16;  
        }
        

	};

}
