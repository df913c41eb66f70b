/*
 * A message of four Int32 fields: Roleid, Localsid, Sellid and L_localsid. Marshal writes them in
 * declaration order, Unmarshal reads them back in that same order, and Clone copies each value
 * into a fresh instance.
 */
using System;

namespace CSNetwork.Protocols
{
    public class sellcancel : Protocol
    {
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }
        public Int32 Sellid { get; set; }
        public Int32 L_localsid { get; set; }

        public sellcancel() : base(ProtocolType.PROTOCOL_SELLCANCEL)
        {
        }

        public override Protocol Clone()
        {
            var copy = new sellcancel();
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            copy.Sellid = this.Sellid;
            copy.L_localsid = this.L_localsid;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // The field order written here is the order Unmarshal reads, so both lists must change
            // together.
            os.Write(this.Roleid);
            os.Write(this.Localsid);
            os.Write(this.Sellid);
            os.Write(this.L_localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            this.Roleid = os.ReadInt32();
            this.Localsid = os.ReadInt32();
            this.Sellid = os.ReadInt32();
            this.L_localsid = os.ReadInt32();
        }

        /// <summary>
        /// Fixed prior-policy value of 1, the same as most sibling messages.
        /// </summary>
        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 128 is accepted and 129 is rejected.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 128; }
    }
}
