/*
 * A message of five Int32 fields: Roleid, Sa_id, Bid_price, Localsid and L_localsid. Marshal
 * writes them in declaration order and Unmarshal reads them back identically. Clone copies every
 * value into a fresh instance.
 */
using System;

namespace CSNetwork.Protocols
{
    public class sysauctionbid : Protocol
    {
        public Int32 Roleid { get; set; }
        public Int32 Sa_id { get; set; }
        /// <summary>
        /// Int32, so bids above 2147483647 cannot be represented.
        /// </summary>
        public Int32 Bid_price { get; set; }
        public Int32 Localsid { get; set; }
        public Int32 L_localsid { get; set; }

        public sysauctionbid() : base(ProtocolType.PROTOCOL_SYSAUCTIONBID)
        {
        }

        public override Protocol Clone()
        {
            var copy = new sysauctionbid();
            copy.Roleid = this.Roleid;
            copy.Sa_id = this.Sa_id;
            copy.Bid_price = this.Bid_price;
            copy.Localsid = this.Localsid;
            copy.L_localsid = this.L_localsid;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // This sequence is the wire layout that Unmarshal below depends on.
            os.Write(this.Roleid);
            os.Write(this.Sa_id);
            os.Write(this.Bid_price);
            os.Write(this.Localsid);
            os.Write(this.L_localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            // Each ReadInt32 fills the field written at the same position in Marshal.
            this.Roleid = os.ReadInt32();
            this.Sa_id = os.ReadInt32();
            this.Bid_price = os.ReadInt32();
            this.Localsid = os.ReadInt32();
            this.L_localsid = os.ReadInt32();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 32 is accepted and 33 is rejected.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 32; }
    }
}
