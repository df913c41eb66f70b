/*
 * A message of two Int32 fields, Userid and Localsid, plus a single Byte Status. Marshal writes
 * them in declaration order, Unmarshal reads them back the same way, and Clone copies each value.
 */
using System;

namespace CSNetwork.Protocols
{
    public class statusannounce : Protocol
    {
        public Int32 Userid { get; set; }
        public Int32 Localsid { get; set; }
        public Byte Status { get; set; }

        public statusannounce() : base(ProtocolType.PROTOCOL_STATUSANNOUNCE)
        {
        }

        public override Protocol Clone()
        {
            var copy = new statusannounce();
            copy.Userid = this.Userid;
            copy.Localsid = this.Localsid;
            copy.Status = this.Status;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(this.Userid);
            os.Write(this.Localsid);
            // Status is a Byte, so the Byte overload of Write is used and Unmarshal reads it with
            // ReadByte.
            os.Write(this.Status);
        }

        public override void Unmarshal(OctetsStream os)
        {
            this.Userid = os.ReadInt32();
            this.Localsid = os.ReadInt32();
            // Status comes last, matching its position in Marshal.
            this.Status = os.ReadByte();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 32 is accepted and 33 is rejected.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 32; }
    }
}
