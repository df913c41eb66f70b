/*
 * Carries two ints, Roleid then Localsid, as its whole payload; Clone copies both.
 */
namespace CSNetwork.Protocols
{
	public class playerbaseinfo : Protocol
	{
		// Variables
		public int Roleid { get; set; }
		public int Localsid { get; set; }
		// Constructor
		public playerbaseinfo() : base(ProtocolType.PROTOCOL_PLAYERBASEINFO)
		{
		}
		public override Protocol Clone()
		{
		    var clone = new playerbaseinfo();
		    clone.Roleid = this.Roleid;
			clone.Localsid = this.Localsid;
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
			// Reads Localsid as a signed int to match the int that Marshal writes.
			Localsid = os.ReadInt32();
         }
        public override int PriorPolicy()   
        { 
            return 1;
        }
       
        public override bool SizePolicy(int size)  
        { 
            // Accepts sizes up to 2048, far above the fixed 8 bytes that this payload's two ints
            // take.
            return size <= 2048;  
        }
        

	};

}
