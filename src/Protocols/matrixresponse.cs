/*
 * Carries a single int, Response, which is the whole payload in both directions.
 */
namespace CSNetwork.Protocols
{
	public class matrixresponse : Protocol
	{
		// Variables
		public int Response { get; set; }
		// Constructor
		public matrixresponse() : base(ProtocolType.PROTOCOL_MATRIXRESPONSE)
		{
		}
		public override Protocol Clone()
		{
		    var clone = new matrixresponse();
		    clone.Response = this.Response;
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Response);
        }
        
        public override void Unmarshal(OctetsStream os)
        {
        	// Reads exactly one int; if the frame declares more, Decode only logs the mismatch and
        	// moves on to the frame's declared end.
        	Response = os.ReadInt32();
         }
        public override int PriorPolicy()   
        { 
            return 101;
        }
       
        public override bool SizePolicy(int size)  
        { 
            return size <= 64;  
        }
        

	};

}
