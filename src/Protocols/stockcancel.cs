/*
 * A message of five Int32 fields: Roleid, Tid, Price, Localsid and L_localsid. Marshal writes them
 * in declaration order, Unmarshal reads them back in the same order, and Clone copies every value.
 */
using System;

namespace CSNetwork.Protocols
{
    public class stockcancel : Protocol
    {
        public Int32 Roleid { get; set; }
        public Int32 Tid { get; set; }
        public Int32 Price { get; set; }
        public Int32 Localsid { get; set; }
        public Int32 L_localsid { get; set; }

        public stockcancel() : base(ProtocolType.PROTOCOL_STOCKCANCEL)
        {
        }

        public override Protocol Clone()
        {
            var copy = new stockcancel();
            copy.Roleid = this.Roleid;
            copy.Tid = this.Tid;
            copy.Price = this.Price;
            copy.Localsid = this.Localsid;
            copy.L_localsid = this.L_localsid;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // Tid and Price sit between Roleid and Localsid on the wire, unlike messages where
            // Localsid directly follows Roleid; the reader must keep this exact order.
            os.Write(this.Roleid);
            os.Write(this.Tid);
            os.Write(this.Price);
            os.Write(this.Localsid);
            os.Write(this.L_localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            // Reads Roleid, Tid, Price, Localsid, L_localsid, mirroring Marshal.
            this.Roleid = os.ReadInt32();
            this.Tid = os.ReadInt32();
            this.Price = os.ReadInt32();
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
