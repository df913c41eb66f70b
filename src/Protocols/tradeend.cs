/*
 * A message of Tid, a Byte Cause, Roleid and Localsid. Marshal writes them in that order with the
 * overload matching each type, Unmarshal reads them back the same way, and Clone copies every
 * value.
 */
using System;

namespace CSNetwork.Protocols
{
    public class tradeend : Protocol
    {
        public Int32 Tid { get; set; }
        /// <summary>
        /// Byte field, so any value from 0 to 255 round-trips.
        /// </summary>
        public Byte Cause { get; set; }
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }

        public tradeend() : base(ProtocolType.PROTOCOL_TRADEEND)
        {
        }

        public override Protocol Clone()
        {
            var copy = new tradeend();
            copy.Tid = this.Tid;
            copy.Cause = this.Cause;
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(this.Tid);
            // Cause uses the Byte overload, so the reader takes it with ReadByte, between Tid and
            // Roleid.
            os.Write(this.Cause);
            os.Write(this.Roleid);
            os.Write(this.Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            this.Tid = os.ReadInt32();
            // ReadByte at this position matches the Byte write in Marshal; swapping it with
            // ReadInt32 would misalign every later field.
            this.Cause = os.ReadByte();
            this.Roleid = os.ReadInt32();
            this.Localsid = os.ReadInt32();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 32 passes and 33 fails.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 32; }
    }
}
