/*
 * A message of three Int32 fields: Tid, Roleid and Localsid, serialized in that order. Clone
 * copies each value.
 */
using System;

namespace CSNetwork.Protocols
{
    public class tradesubmit : Protocol
    {
        public Int32 Tid { get; set; }
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }

        public tradesubmit() : base(ProtocolType.PROTOCOL_TRADESUBMIT)
        {
        }

        public override Protocol Clone()
        {
            var copy = new tradesubmit();
            copy.Tid = this.Tid;
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // Tid leads the layout, and Unmarshal reads it first.
            os.Write(this.Tid);
            os.Write(this.Roleid);
            os.Write(this.Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            // These reads mirror Marshal's writes.
            this.Tid = os.ReadInt32();
            this.Roleid = os.ReadInt32();
            this.Localsid = os.ReadInt32();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 64 passes and 65 fails, a higher limit than tradeconfirm's despite the
        /// same fields.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 64; }
    }
}
