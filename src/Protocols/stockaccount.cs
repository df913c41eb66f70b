/*
 * A message of three Int32 fields: Roleid, Localsid and L_localsid. Marshal and Unmarshal share
 * that order, and Clone copies the values into a new instance.
 */
using System;

namespace CSNetwork.Protocols
{
    public class stockaccount : Protocol
    {
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }
        public Int32 L_localsid { get; set; }

        public stockaccount() : base(ProtocolType.PROTOCOL_STOCKACCOUNT)
        {
        }

        public override Protocol Clone()
        {
            var copy = new stockaccount();
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            copy.L_localsid = this.L_localsid;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // The write order here is the layout Unmarshal expects.
            os.Write(this.Roleid);
            os.Write(this.Localsid);
            os.Write(this.L_localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            // Reads mirror Marshal's three writes one for one.
            this.Roleid = os.ReadInt32();
            this.Localsid = os.ReadInt32();
            this.L_localsid = os.ReadInt32();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 64 passes and 65 fails.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 64; }
    }
}
