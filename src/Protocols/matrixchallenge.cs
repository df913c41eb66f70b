/*
 * Carries three ints that Marshal writes and Unmarshal reads in the order Algorithm, Nonce,
 * L_nonce; that order is the wire layout, and Clone copies all three.
 */
namespace CSNetwork.Protocols
{
	public class matrixchallenge : Protocol
	{
		// Variables
		public int Algorithm { get; set; }
		public int Nonce { get; set; }
		public int L_nonce { get; set; }
		// Constructor
		public matrixchallenge() : base(ProtocolType.PROTOCOL_MATRIXCHALLENGE)
		{
		}
		public override Protocol Clone()
		{
		    var clone = new matrixchallenge();
		    clone.Algorithm = this.Algorithm;
			clone.Nonce = this.Nonce;
			clone.L_nonce = this.L_nonce;
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Algorithm);
			os.Write(Nonce);
			os.Write(L_nonce);
        }
        
        public override void Unmarshal(OctetsStream os)
        {
        	Algorithm = os.ReadInt32();
			Nonce = os.ReadInt32();
			L_nonce = os.ReadInt32();
         }
        public override int PriorPolicy()   
        { 
            return 101;
        }
       
        public override bool SizePolicy(int size)  
        { 
            // Accepts sizes up to 64; three four-byte ints make a 12-byte payload, well inside the
            // limit.
            return size <= 64;  
        }
        

	};

}
