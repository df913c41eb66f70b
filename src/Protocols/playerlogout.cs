/*
 * Carries five ints in the order Result, Roleid, Provider_link_id, Localsid, L_localsid. Marshal
 * and Unmarshal follow that order exactly, and Clone copies each field.
 */
namespace CSNetwork.Protocols
{
	public class playerlogout : Protocol
	{
		// Variables
		public int Result { get; set; }
		public int Roleid { get; set; }
		public int Provider_link_id { get; set; }
		public int Localsid { get; set; }
		public int L_localsid { get; set; }
		// Constructor
		public playerlogout() : base(ProtocolType.PROTOCOL_PLAYERLOGOUT)
		{
		}
		public override Protocol Clone()
		{
		    var clone = new playerlogout();
		    clone.Result = this.Result;
			clone.Roleid = this.Roleid;
			clone.Provider_link_id = this.Provider_link_id;
			clone.Localsid = this.Localsid;
			clone.L_localsid = this.L_localsid;
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Result);
			os.Write(Roleid);
			os.Write(Provider_link_id);
			os.Write(Localsid);
			os.Write(L_localsid);
        }
        
        /// <summary>
        /// Reads in the same order Marshal writes; every field, L_localsid included, is a signed
        /// int.
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
        	Result = os.ReadInt32();
			Roleid = os.ReadInt32();
			Provider_link_id = os.ReadInt32();
			Localsid = os.ReadInt32();
			L_localsid = os.ReadInt32();
         }
        public override int PriorPolicy()   
        { 
            // Returns 101 rather than the base class's 0.
            return 101;
        }
       
        public override bool SizePolicy(int size)  
        { 
            // Accepts sizes up to 32; five four-byte ints make 20 bytes, so up to three more int
            // fields fit (32) and a fourth would exceed it.
            return size <= 32;  
        }
        

	};

}
