/*
 * A message of five Int32 fields: Roleid, Localsid, Point, Price and L_localsid. Marshal and
 * Unmarshal handle them in one shared sequence, and Clone copies the values field by field. It has
 * no byte-block fields, so the copy shares nothing with the original.
 */
using System;

namespace CSNetwork.Protocols
{
    public class sellpoint : Protocol
    {
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }
        public Int32 Point { get; set; }
        public Int32 Price { get; set; }
        public Int32 L_localsid { get; set; }

        public sellpoint() : base(ProtocolType.PROTOCOL_SELLPOINT)
        {
        }

        public override Protocol Clone()
        {
            var copy = new sellpoint();
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            copy.Point = this.Point;
            copy.Price = this.Price;
            copy.L_localsid = this.L_localsid;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // The sequence Roleid, Localsid, Point, Price, L_localsid defines the wire layout read
            // back below.
            os.Write(this.Roleid);
            os.Write(this.Localsid);
            os.Write(this.Point);
            os.Write(this.Price);
            os.Write(this.L_localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            // Reads mirror the writes one for one; adding a field means inserting it at the same
            // position in both methods.
            this.Roleid = os.ReadInt32();
            this.Localsid = os.ReadInt32();
            this.Point = os.ReadInt32();
            this.Price = os.ReadInt32();
            this.L_localsid = os.ReadInt32();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 128 passes and 129 fails.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 128; }
    }
}
