/*
 * A message of three Int32 fields: Roleid, Localsid and Partner_roleid. Marshal and Unmarshal use
 * that order, and Clone copies all three into a new instance.
 */
using System;

namespace CSNetwork.Protocols
{
    public class tradestart : Protocol
    {
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }
        public Int32 Partner_roleid { get; set; }

        public tradestart() : base(ProtocolType.PROTOCOL_TRADESTART)
        {
        }

        public override Protocol Clone()
        {
            var copy = new tradestart();
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            copy.Partner_roleid = this.Partner_roleid;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // Roleid, Localsid, Partner_roleid is the wire order; Unmarshal reads in the same
            // sequence.
            os.Write(this.Roleid);
            os.Write(this.Localsid);
            os.Write(this.Partner_roleid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            // These reads mirror Marshal one for one.
            this.Roleid = os.ReadInt32();
            this.Localsid = os.ReadInt32();
            this.Partner_roleid = os.ReadInt32();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 32 is accepted and 33 is rejected.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 32; }
    }
}
