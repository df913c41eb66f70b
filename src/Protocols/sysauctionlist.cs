/*
 * A message of two Int32 fields, Roleid and Localsid, serialized in that order. Clone copies both
 * into a new instance.
 */
using System;

namespace CSNetwork.Protocols
{
    public class sysauctionlist : Protocol
    {
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }

        public sysauctionlist() : base(ProtocolType.PROTOCOL_SYSAUCTIONLIST)
        {
        }

        public override Protocol Clone()
        {
            var copy = new sysauctionlist();
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // Roleid first, then Localsid; Unmarshal depends on this order.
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
        /// Size limit check: 16 is accepted and 17 is rejected.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 16; }
    }
}
