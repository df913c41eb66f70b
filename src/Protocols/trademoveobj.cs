/*
 * A message of Tid, Roleid and Localsid followed by a Byte Dst_pos. Marshal and Unmarshal share
 * that order, and Clone copies all four values.
 */
using System;

namespace CSNetwork.Protocols
{
    public class trademoveobj : Protocol
    {
        public Int32 Tid { get; set; }
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }
        /// <summary>
        /// Byte field, so positions from 0 to 255 round-trip.
        /// </summary>
        public Byte Dst_pos { get; set; }

        public trademoveobj() : base(ProtocolType.PROTOCOL_TRADEMOVEOBJ)
        {
        }

        public override Protocol Clone()
        {
            var copy = new trademoveobj();
            copy.Tid = this.Tid;
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            copy.Dst_pos = this.Dst_pos;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(this.Tid);
            os.Write(this.Roleid);
            os.Write(this.Localsid);
            // Dst_pos is written last through the Byte overload, so Unmarshal ends with ReadByte.
            os.Write(this.Dst_pos);
        }

        public override void Unmarshal(OctetsStream os)
        {
            // Reads Tid, Roleid, Localsid, Dst_pos, mirroring Marshal.
            this.Tid = os.ReadInt32();
            this.Roleid = os.ReadInt32();
            this.Localsid = os.ReadInt32();
            this.Dst_pos = os.ReadByte();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 64 is accepted and 65 is rejected.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 64; }
    }
}
