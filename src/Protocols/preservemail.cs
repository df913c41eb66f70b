/*
 * Carries Roleid and Localsid as ints, then Mail_id and Blpreserve as single bytes, in that order
 * for both Marshal and Unmarshal.
 */
namespace CSNetwork.Protocols
{
	public class preservemail : Protocol
	{
		// Variables
		public int Roleid { get; set; }
		public int Localsid { get; set; }
		public byte Mail_id { get; set; }
		public byte Blpreserve { get; set; }
		// Constructor
		public preservemail() : base(ProtocolType.PROTOCOL_PRESERVEMAIL)
		{
		}
		public override Protocol Clone()
		{
		    var clone = new preservemail();
		    clone.Roleid = this.Roleid;
			clone.Localsid = this.Localsid;
			clone.Mail_id = this.Mail_id;
			clone.Blpreserve = this.Blpreserve;
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Roleid);
			os.Write(Localsid);
			os.Write(Mail_id);
			os.Write(Blpreserve);
        }
        
        public override void Unmarshal(OctetsStream os)
        {
        	Roleid = os.ReadInt32();
			Localsid = os.ReadInt32();
			// Both trailing fields are bytes, so these reads must stay ReadByte to match Marshal's
			// byte writes.
			Mail_id = os.ReadByte();
			Blpreserve = os.ReadByte();
         }
        public override int PriorPolicy()   
        { 
            return 1;
        }
       
        public override bool SizePolicy(int size)  
        { 
            // Accepts sizes up to 64; the payload is 10 bytes, two ints and two bytes.
            return size <= 64;  
        }
        

	};

}
