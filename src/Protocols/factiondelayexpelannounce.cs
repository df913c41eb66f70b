/*
 * Carries Retcode, an Opt_type byte, Operater, Expelroleid, Time and Localsid. Marshal and
 * Unmarshal share that order, with the single byte sitting between Retcode and Operater.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class factiondelayexpelannounce : Protocol
    {
        public int Retcode { get; set; }
        /// <summary>
        /// Opt_type is a byte, so only 0 to 255 fit. A wider type would need matching changes in
        /// both Marshal and Unmarshal, or every later field would decode from the wrong place.
        /// </summary>
        public byte Opt_type { get; set; }
        public int Operater { get; set; }
        public int Expelroleid { get; set; }
        public int Time { get; set; }
        public int Localsid { get; set; }
        
        public factiondelayexpelannounce() : base(ProtocolType.PROTOCOL_FACTIONDELAYEXPELANNOUNCE) 
        {
        }

        public override Protocol Clone()
        {
            return new factiondelayexpelannounce(){Retcode = Retcode, Opt_type = Opt_type, Operater = Operater, Expelroleid = Expelroleid, Time = Time, Localsid = Localsid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Retcode);
            os.Write(Opt_type);
            os.Write(Operater);
            os.Write(Expelroleid);
            os.Write(Time);
            os.Write(Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Retcode = os.ReadInt32();
            Opt_type = os.ReadByte();
            Operater = os.ReadInt32();
            Expelroleid = os.ReadInt32();
            Time = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// A size of 64 is allowed and 65 is not.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 64;
        }
    }
}
