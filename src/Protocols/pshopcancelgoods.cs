/*
 * Carries Roleid, Canceltype and Pos as three ints in one fixed order for Marshal and Unmarshal.
 */
namespace CSNetwork.Protocols
{
	public class pshopcancelgoods : Protocol
	{
		// Variables
		public int Roleid { get; set; }
		public int Canceltype { get; set; }
		public int Pos { get; set; }
		// Constructor
		public pshopcancelgoods() : base(ProtocolType.PROTOCOL_PSHOPCANCELGOODS)
		{
		}
		public override Protocol Clone()
		{
		    var clone = new pshopcancelgoods();
		    clone.Roleid = this.Roleid;
			clone.Canceltype = this.Canceltype;
			clone.Pos = this.Pos;
		    // Copies all three ints, so nothing is shared with the original.
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Roleid);
			os.Write(Canceltype);
			os.Write(Pos);
        }
        
        public override void Unmarshal(OctetsStream os)
        {
        	Roleid = os.ReadInt32();
			Canceltype = os.ReadInt32();
			Pos = os.ReadInt32();
         }
        /// <summary>
        /// Returns 1, overriding the base value of 0.
        /// </summary>
        public override int PriorPolicy()   
        { 
            return 1;
        }
       
        public override bool SizePolicy(int size)  
        { 
            // Accepts sizes up to 131072, though this payload is a fixed 12 bytes of three ints.
            return size <= 131072;  
        }
        

	};

}
