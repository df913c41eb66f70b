/*
 * Carries six fields (four ints, a byte Flag and a variable-length Random). Marshal writes them
 * and Unmarshal reads them in one fixed order, and both methods must keep it.
 */
using System;

namespace CSNetwork.Protocols
{
	public class keyreestablish : Protocol
	{
		// Variables
		public int Roleid { get; set; }
		public int Userid { get; set; }
		public byte Flag { get; set; }
		public int Src_zoneid { get; set; }
		public Octets Random { get; set; }
		public int L_src_zoneid { get; set; }
		// Constructor
		public keyreestablish() : base(ProtocolType.PROTOCOL_KEYREESTABLISH)
		{
			// Random starts empty so Marshal and Clone work on a fresh instance; Unmarshal
			// replaces it with the object it reads.
			Random = new Octets(0);
		}
		public override Protocol Clone()
		{
		    var clone = new keyreestablish();
		    clone.Roleid = this.Roleid;
			clone.Userid = this.Userid;
			clone.Flag = this.Flag;
			clone.Src_zoneid = this.Src_zoneid;
			clone.Random = new Octets(this.Random.ToArray());
			clone.L_src_zoneid = this.L_src_zoneid;
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Roleid);
			os.Write(Userid);
			os.Write(Flag);
			os.Write(Src_zoneid);
			os.Write(Random);
			os.Write(L_src_zoneid);
        }
        
        public override void Unmarshal(OctetsStream os)
        {
        	Roleid = os.ReadInt32();
			Userid = os.ReadInt32();
			Flag = os.ReadByte();
			Src_zoneid = os.ReadInt32();
			Random = os.ReadOctets();
			L_src_zoneid = os.ReadInt32();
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
            // Accepts sizes up to 128; the four ints and Flag take 17 bytes, leaving 111 for the
            // encoded Random.
            return size <= 128;  
        }
        

	};

}
