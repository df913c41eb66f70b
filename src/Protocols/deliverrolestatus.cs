/*
 * Passes a Status byte together with a destination role and zone, a source role and zone, and
 * Localsid. Ints and bytes are interleaved on the stream as Dstroleid, Dstzoneid, Srcroleid,
 * Srczoneid, Status, Localsid. Each read in Unmarshal must therefore use the reader that matches
 * the property's type as well as its position.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class deliverrolestatus : Protocol
    {
        public int Dstroleid { get; set; }
        /// <summary>
        /// Both zone ids and Status are bytes, so each is limited to 0 through 255.
        /// </summary>
        public byte Dstzoneid { get; set; }
        public int Srcroleid { get; set; }
        public byte Srczoneid { get; set; }
        public byte Status { get; set; }
        public int Localsid { get; set; }
        
        public deliverrolestatus() : base(ProtocolType.PROTOCOL_DELIVERROLESTATUS) 
        {
        }

        public override Protocol Clone()
        {
            return new deliverrolestatus(){Dstroleid = Dstroleid, Dstzoneid = Dstzoneid, Srcroleid = Srcroleid, Srczoneid = Srczoneid, Status = Status, Localsid = Localsid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Dstroleid);
            os.Write(Dstzoneid);
            os.Write(Srcroleid);
            os.Write(Srczoneid);
            os.Write(Status);
            os.Write(Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Dstroleid = os.ReadInt32();
            Dstzoneid = os.ReadByte();
            Srcroleid = os.ReadInt32();
            Srczoneid = os.ReadByte();
            Status = os.ReadByte();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// The cap of 32 is inclusive.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 32;
        }
    }
}
