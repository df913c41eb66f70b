/*
 * A message of four Int32 fields: Tid, Roleid, Localsid and Money. Marshal writes them in
 * declaration order, Unmarshal reads them back in that order, and Clone copies each value.
 */
using System;

namespace CSNetwork.Protocols
{
    public class tradeaddgoods : Protocol
    {
        public Int32 Tid { get; set; }
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }
        public Int32 Money { get; set; }

        public tradeaddgoods() : base(ProtocolType.PROTOCOL_TRADEADDGOODS)
        {
        }

        public override Protocol Clone()
        {
            var copy = new tradeaddgoods();
            copy.Tid = this.Tid;
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            copy.Money = this.Money;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // Tid leads the layout here, unlike messages that start with Roleid; Unmarshal must
            // also read Tid first.
            os.Write(this.Tid);
            os.Write(this.Roleid);
            os.Write(this.Localsid);
            os.Write(this.Money);
        }

        public override void Unmarshal(OctetsStream os)
        {
            // Reads Tid, Roleid, Localsid, Money, mirroring Marshal.
            this.Tid = os.ReadInt32();
            this.Roleid = os.ReadInt32();
            this.Localsid = os.ReadInt32();
            this.Money = os.ReadInt32();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 64 is accepted and 65 is rejected.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 64; }
    }
}
