/*
 * Carries eleven account-state fields as ints, one uint and single bytes. Marshal writes them in a
 * fixed sequence and Unmarshal reads each back with the matching width, so a reorder or type
 * change has to be made in both. Clone copies every field directly, since all are value types, and
 * ToString lists them for display.
 */
namespace CSNetwork.Protocols
{
	public class onlineannounce : Protocol
	{
		// Variables
		public int Userid { get; set; }
		/// <summary>
		/// Unsigned, unlike the other ids here; Unmarshal reads it with ReadUInt32 to match the
		/// uint written by Marshal.
		/// </summary>
		public uint Localsid { get; set; }
		public int Remain_time { get; set; }
		public byte Zoneid { get; set; }
		public int Free_time_left { get; set; }
		public int Free_time_end { get; set; }
		public int Creatime { get; set; }
		public byte Referrer_flag { get; set; }
		public byte Passwd_flag { get; set; }
		public byte Usbbind { get; set; }
		public byte Accountinfo_flag { get; set; }
		// Constructor
		public onlineannounce() : base(ProtocolType.PROTOCOL_ONLINEANNOUNCE)
		{
		}
		public override Protocol Clone()
		{
		    var clone = new onlineannounce();
		    clone.Userid = this.Userid;
			clone.Localsid = this.Localsid;
			clone.Remain_time = this.Remain_time;
			clone.Zoneid = this.Zoneid;
			clone.Free_time_left = this.Free_time_left;
			clone.Free_time_end = this.Free_time_end;
			clone.Creatime = this.Creatime;
			clone.Referrer_flag = this.Referrer_flag;
			clone.Passwd_flag = this.Passwd_flag;
			clone.Usbbind = this.Usbbind;
			clone.Accountinfo_flag = this.Accountinfo_flag;
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Userid);
			os.Write(Localsid);
			os.Write(Remain_time);
			os.Write(Zoneid);
			os.Write(Free_time_left);
			os.Write(Free_time_end);
			os.Write(Creatime);
			os.Write(Referrer_flag);
			os.Write(Passwd_flag);
			os.Write(Usbbind);
			os.Write(Accountinfo_flag);
        }
        
        public override void Unmarshal(OctetsStream os)
        {
        	Userid = os.ReadInt32();
			Localsid = os.ReadUInt32();
			Remain_time = os.ReadInt32();
			// Zoneid and the four flags are single bytes read with ReadByte, while the other
			// fields use four-byte reads.
			Zoneid = os.ReadByte();
			Free_time_left = os.ReadInt32();
			Free_time_end = os.ReadInt32();
			Creatime = os.ReadInt32();
			Referrer_flag = os.ReadByte();
			Passwd_flag = os.ReadByte();
			Usbbind = os.ReadByte();
			Accountinfo_flag = os.ReadByte();
         }
        public override int PriorPolicy()   
        { 
            return 101;
        }
       
        public override bool SizePolicy(int size)  
        { 
            // Accepts sizes up to 64; the fixed payload is six four-byte values plus five bytes,
            // 29 bytes in all.
            return size <= 64;  
        }
        /// <summary>
        /// Overrides the base property rather than object.ToString(), so it is read without
        /// parentheses; the output runs in Marshal order, for example "Userid: 7, Localsid: 2,
        /// ...".
        /// </summary>
        public override string ToString
		{
		    get 
		    {
        	    return string.Format("Userid: {0}, Localsid: {1}, Remain_time: {2}, Zoneid: {3}, Free_time_left: {4}, Free_time_end: {5}, Creatime: {6}, Referrer_flag: {7}, Passwd_flag: {8}, Usbbind: {9}, Accountinfo_flag: {10}", new object[] {
					Userid,
					Localsid,
					Remain_time,
					Zoneid,
					Free_time_left,
					Free_time_end,
					Creatime,
					Referrer_flag,
					Passwd_flag,
					Usbbind,
					Accountinfo_flag}
        	    );
		    }
		}
	};

}
