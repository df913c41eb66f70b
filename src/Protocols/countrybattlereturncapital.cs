/*
 * Wraps a single Roleid. Marshal writes it, Unmarshal reads it back as one int, and Clone copies
 * it into a new instance.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class countrybattlereturncapital : Protocol
    {
        public int Roleid { get; set; }
        
        public countrybattlereturncapital() : base(ProtocolType.PROTOCOL_COUNTRYBATTLERETURNCAPITAL) 
        {
        }

        public override Protocol Clone()
        {
            return new countrybattlereturncapital(){Roleid = Roleid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// Rejects any size above 16, so 16 passes and 17 fails.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 16;
        }
    }
}
