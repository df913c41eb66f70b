/*
 * A message of two Int32 fields, Roleid and Localsid, written and read in that order. Clone copies
 * both values.
 */
using System;

namespace CSNetwork.Protocols
{
    public class sysauctiongetitem : Protocol
    {
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }

        public sysauctiongetitem() : base(ProtocolType.PROTOCOL_SYSAUCTIONGETITEM)
        {
        }

        public override Protocol Clone()
        {
            var copy = new sysauctiongetitem();
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // Unmarshal reads the two fields back in this same order.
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
        /// Size limit check: 512 passes and 513 fails, even though only two integers are written.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 512; }
    }
}
