/*
 * A message of three Int32 fields: Tid, Roleid and Localsid. Marshal and Unmarshal use that order,
 * and Clone copies all three.
 */
using System;

namespace CSNetwork.Protocols
{
    public class tradeconfirm : Protocol
    {
        public Int32 Tid { get; set; }
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }

        public tradeconfirm() : base(ProtocolType.PROTOCOL_TRADECONFIRM)
        {
        }

        public override Protocol Clone()
        {
            var copy = new tradeconfirm();
            copy.Tid = this.Tid;
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // Tid comes first on the wire, and Unmarshal reads it first.
            os.Write(this.Tid);
            os.Write(this.Roleid);
            os.Write(this.Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            // These reads match Marshal's writes one for one.
            this.Tid = os.ReadInt32();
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
