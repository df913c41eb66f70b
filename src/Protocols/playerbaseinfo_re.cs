/*
 * Carries a return code, two ids and a nested GRoleBase. The GRoleBase's own Marshal and Unmarshal
 * handle its part of the stream after the three leading fields.
 */
namespace CSNetwork.Protocols
{
	public class playerbaseinfo_re : Protocol
	{
		// Variables
		public int Retcode { get; set; }
		public int Roleid { get; set; }
		public uint Localsid { get; set; }
		public CSNetwork.Protocols.rpcdata.GRoleBase Player { get; set; }
		// Constructor
		public playerbaseinfo_re() : base(ProtocolType.PROTOCOL_PLAYERBASEINFO_RE)
		{
			// Unmarshal fills this existing object instead of creating a new one, so it has to be
			// set here; Decode builds instances through this parameterless constructor.
			Player = new CSNetwork.Protocols.rpcdata.GRoleBase();
		}
		public override Protocol Clone()
		{
		    var clone = new playerbaseinfo_re();
		    clone.Retcode = this.Retcode;
			clone.Roleid = this.Roleid;
			clone.Localsid = this.Localsid;
			// A null Player is copied as null; Marshal needs a non-null Player.
			clone.Player = this.Player?.Clone();
		    return clone;
		}

		public override void Marshal(OctetsStream os)
        {
        	os.Write(Retcode);
			os.Write(Roleid);
			os.Write(Localsid);
			Player.Marshal(os);
        }
        
        public override void Unmarshal(OctetsStream os)
        {
        	Retcode = os.ReadInt32();
			Roleid = os.ReadInt32();
			Localsid = os.ReadUInt32();
			Player.Unmarshal(os);
         }
        public override int PriorPolicy()   
        { 
            return 1;
        }
       
        public override bool SizePolicy(int size)  
        { 
            return size <= 1536;  
        }
        

	};

}
