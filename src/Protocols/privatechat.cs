/*
 * Carries two byte fields, then names, role ids, Msg and Data interleaved with ints, then
 * Src_level. Marshal and Unmarshal share this order field for field, and Clone copies each Octets
 * into a new object and the rest by value.
 */
namespace CSNetwork.Protocols
{
	public class privatechat : Protocol
	{
		// Variables
		public byte Channel { get; set; }
		public byte Emotion { get; set; }
		public Octets Src_name { get; set; }
		public int Srcroleid { get; set; }
		public Octets Dst_name { get; set; }
		public int Dstroleid { get; set; }
		public Octets Msg { get; set; }
		public Octets Data { get; set; }
		public int Src_level { get; set; }
		// Constructor
		public privatechat() : base(ProtocolType.PROTOCOL_PRIVATECHAT)
		{
			// The four Octets start empty so Marshal and Clone can run on a new instance before
			// any Unmarshal.
			Src_name = new Octets(0);
			Dst_name = new Octets(0);
			Msg = new Octets(0);
			Data = new Octets(0);
		}
		public override Protocol Clone()
		{
		    var clone = new privatechat();
		    clone.Channel = this.Channel;
			clone.Emotion = this.Emotion;
			clone.Src_name = new Octets(this.Src_name.ToArray());
			clone.Srcroleid = this.Srcroleid;
			clone.Dst_name = new Octets(this.Dst_name.ToArray());
			clone.Dstroleid = this.Dstroleid;
			clone.Msg = new Octets(this.Msg.ToArray());
			clone.Data = new Octets(this.Data.ToArray());
			clone.Src_level = this.Src_level;
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Channel);
			os.Write(Emotion);
			os.Write(Src_name);
			os.Write(Srcroleid);
			os.Write(Dst_name);
			os.Write(Dstroleid);
			os.Write(Msg);
			os.Write(Data);
			os.Write(Src_level);
        }
        
        public override void Unmarshal(OctetsStream os)
        {
        	Channel = os.ReadByte();
			Emotion = os.ReadByte();
			Src_name = os.ReadOctets();
			Srcroleid = os.ReadInt32();
			Dst_name = os.ReadOctets();
			Dstroleid = os.ReadInt32();
			Msg = os.ReadOctets();
			Data = os.ReadOctets();
			// Src_level is the last field, read only after all four Octets have been consumed.
			Src_level = os.ReadInt32();
         }
        public override int PriorPolicy()   
        { 
            return 1;
        }
       
        public override bool SizePolicy(int size)  
        { 
            // Accepts sizes up to 1024; two bytes and three ints make 14 fixed bytes, leaving 1010
            // for the four encoded Octets combined.
            return size <= 1024;  
        }
        

	};

}
