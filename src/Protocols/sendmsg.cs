/*
 * A message that mixes Int32, Byte and Octets fields: source and destination role and zone, a Msg
 * byte block, Time and Localsid. Marshal and Unmarshal walk the same seven-field sequence. Clone
 * copies the scalars and wraps Msg's bytes in a new Octets.
 */
using System;

namespace CSNetwork.Protocols
{
    public class sendmsg : Protocol
    {
        public Int32 Srcroleid { get; set; }
        /// <summary>
        /// Byte field, written through the Byte overload of Write and read back with ReadByte.
        /// </summary>
        public Byte Srczoneid { get; set; }
        public Int32 Dstroleid { get; set; }
        public Byte Dstzoneid { get; set; }
        public Octets Msg { get; set; }
        public Int32 Time { get; set; }
        public Int32 Localsid { get; set; }

        public sendmsg() : base(ProtocolType.PROTOCOL_SENDMSG)
        {
            // Starts Msg as an empty Octets so Marshal and Clone have an object to work on after
            // construction.
            Msg = new Octets(0);
        }

        public override Protocol Clone()
        {
            var copy = new sendmsg();
            copy.Srcroleid = this.Srcroleid;
            copy.Srczoneid = this.Srczoneid;
            copy.Dstroleid = this.Dstroleid;
            copy.Dstzoneid = this.Dstzoneid;
            // Creates a distinct Octets instance from Msg's bytes; this throws if Msg was set to
            // null.
            copy.Msg = new Octets(this.Msg.ToArray());
            copy.Time = this.Time;
            copy.Localsid = this.Localsid;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(this.Srcroleid);
            // The Byte overload is chosen because Srczoneid is typed Byte, which is why Unmarshal
            // pairs it with ReadByte.
            os.Write(this.Srczoneid);
            os.Write(this.Dstroleid);
            os.Write(this.Dstzoneid);
            os.Write(this.Msg);
            os.Write(this.Time);
            os.Write(this.Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            this.Srcroleid = os.ReadInt32();
            // Each read uses the reader that matches the written type: ReadByte for the zone
            // bytes, ReadOctets for Msg, ReadInt32 for the rest.
            this.Srczoneid = os.ReadByte();
            this.Dstroleid = os.ReadInt32();
            this.Dstzoneid = os.ReadByte();
            this.Msg = os.ReadOctets();
            this.Time = os.ReadInt32();
            this.Localsid = os.ReadInt32();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 1024 is accepted and 1025 is rejected.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 1024; }
    }
}
