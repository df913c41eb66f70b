/*
 * A message of four Int32 fields: Tid, Roleid, Localsid and Money. It has the same layout as
 * tradeaddgoods but is built with its own ProtocolType. Marshal and Unmarshal share the field
 * order, and Clone copies each value.
 */
using System;

namespace CSNetwork.Protocols
{
    public class traderemovegoods : Protocol
    {
        public Int32 Tid { get; set; }
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }
        public Int32 Money { get; set; }

        /// <summary>
        /// The only difference from tradeaddgoods' layout is the type passed to the base
        /// constructor here.
        /// </summary>
        public traderemovegoods() : base(ProtocolType.PROTOCOL_TRADEREMOVEGOODS)
        {
        }

        public override Protocol Clone()
        {
            var copy = new traderemovegoods();
            copy.Tid = this.Tid;
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            copy.Money = this.Money;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // This write order is the layout Unmarshal reads back.
            os.Write(this.Tid);
            os.Write(this.Roleid);
            os.Write(this.Localsid);
            os.Write(this.Money);
        }

        public override void Unmarshal(OctetsStream os)
        {
            this.Tid = os.ReadInt32();
            this.Roleid = os.ReadInt32();
            this.Localsid = os.ReadInt32();
            this.Money = os.ReadInt32();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 64 passes and 65 fails.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 64; }
    }
}
