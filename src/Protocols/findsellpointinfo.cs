/*
 * Carries Startid, Localsid and a Forward byte, written and read in that order with the byte last.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class findsellpointinfo : Protocol
    {
        public int Startid { get; set; }
        public int Localsid { get; set; }
        /// <summary>
        /// Forward is a byte, so only 0 to 255 fit. Marshal and Unmarshal must both keep the byte
        /// call at the end.
        /// </summary>
        public byte Forward { get; set; }
        
        public findsellpointinfo() : base(ProtocolType.PROTOCOL_FINDSELLPOINTINFO) 
        {
        }

        public override Protocol Clone()
        {
            return new findsellpointinfo(){Startid = Startid, Localsid = Localsid, Forward = Forward};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Startid);
            os.Write(Localsid);
            os.Write(Forward);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Startid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Forward = os.ReadByte();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// The cap of 512 is inclusive.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 512;
        }
    }
}
