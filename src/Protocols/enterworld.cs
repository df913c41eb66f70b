/*
 * Carries a world-entry request: Roleid, Provider_link_id, three timing ints (Locktime, Timeout,
 * Settime), an unsigned Localsid and a trailing L_timeout. Marshal and Unmarshal go through all
 * seven fields in declaration order.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class enterworld : Protocol
    {
        public int Roleid { get; set; }
        public int Provider_link_id { get; set; }
        public int Locktime { get; set; }
        public int Timeout { get; set; }
        public int Settime { get; set; }
        /// <summary>
        /// Every other Localsid shown is an int, but this one is a uint. Marshal passes it to Write
        /// as a uint and Unmarshal reads it with ReadUInt32, so it holds 0 to 4294967295 and never
        /// a negative value.
        /// </summary>
        public uint Localsid { get; set; }
        public int L_timeout { get; set; }
        
        public enterworld() : base(ProtocolType.PROTOCOL_ENTERWORLD) 
        {
        }

        public override Protocol Clone()
        {
            return new enterworld(){Roleid = Roleid, Provider_link_id = Provider_link_id, Locktime = Locktime, Timeout = Timeout, Settime = Settime, Localsid = Localsid, L_timeout = L_timeout};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Provider_link_id);
            os.Write(Locktime);
            os.Write(Timeout);
            os.Write(Settime);
            os.Write(Localsid);
            os.Write(L_timeout);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Provider_link_id = os.ReadInt32();
            Locktime = os.ReadInt32();
            Timeout = os.ReadInt32();
            Settime = os.ReadInt32();
            Localsid = os.ReadUInt32();
            L_timeout = os.ReadInt32();
        }

        /// <summary>
        /// Returns 101, a value shared with createrole and deleterole.
        /// </summary>
        public override int PriorPolicy()
        {
            return 101;
        }

        public override bool SizePolicy(int size)
        {
            return size <= 32;
        }
    }
}
