/*
 * A message of two Int32 fields, Roleid and Localsid, written and read in that order. Clone copies
 * both values.
 */
using System;

namespace CSNetwork.Protocols
{
    public class undodeleterole : Protocol
    {
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }

        public undodeleterole() : base(ProtocolType.PROTOCOL_UNDODELETEROLE)
        {
        }

        public override Protocol Clone()
        {
            var copy = new undodeleterole();
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // Roleid first, then Localsid; Unmarshal follows the same order.
            os.Write(this.Roleid);
            os.Write(this.Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            this.Roleid = os.ReadInt32();
            this.Localsid = os.ReadInt32();
        }

        /// <summary>
        /// Returns 101, unlike most sibling messages here, which return 1; SelectRole_Re also
        /// returns 101.
        /// </summary>
        public override int PriorPolicy() { return 101; }
        /// <summary>
        /// Size limit check: 32 is accepted and 33 is rejected.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 32; }
    }
}
