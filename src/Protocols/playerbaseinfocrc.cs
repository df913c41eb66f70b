/*
 * Carries Roleid then Localsid, both ints, in the same layout as playerbaseinfo but under its own
 * protocol type.
 */
namespace CSNetwork.Protocols
{
	public class playerbaseinfocrc : Protocol
	{
		// Variables
		public int Roleid { get; set; }
		public int Localsid { get; set; }
		// Constructor
		public playerbaseinfocrc() : base(ProtocolType.PROTOCOL_PLAYERBASEINFOCRC)
		{
		}
		/// <summary>
		/// Both fields are value types, so the copies in the clone do not depend on the original.
		/// </summary>
		public override Protocol Clone()
		{
		    var clone = new playerbaseinfocrc();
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
			Localsid = os.ReadInt32();
         }
        public override int PriorPolicy()   
        { 
            return 1;
        }
       
        public override bool SizePolicy(int size)  
        { 
            // Accepts sizes up to 512; the fixed payload is 8 bytes, two four-byte ints.
            return size <= 512;  
        }
        

	};

}
