/*
 * A message of two Int32 fields, Roleid and Localsid, written and read in that order. Clone copies
 * both values.
 */
using System;

namespace CSNetwork.Protocols
{
    public class sysauctionaccount : Protocol
    {
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }

        public sysauctionaccount() : base(ProtocolType.PROTOCOL_SYSAUCTIONACCOUNT)
        {
        }

        public override Protocol Clone()
        {
            var copy = new sysauctionaccount();
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // Roleid is written before Localsid, and Unmarshal reads them in the same order.
            os.Write(this.Roleid);
            os.Write(this.Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            this.Roleid = os.ReadInt32();
            this.Localsid = os.ReadInt32();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 16 passes and 17 fails.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 16; }
    }
}
