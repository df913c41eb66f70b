/*
 * A message of one Byte, Gid, and three Int32 fields: Roleid, Friendid and Localsid. Marshal
 * writes them with the overload matching each type, Unmarshal reads them in the same order, and
 * Clone copies all four values.
 */
using System;

namespace CSNetwork.Protocols
{
    public class setfriendgroup : Protocol
    {
        public Byte Gid { get; set; }
        public Int32 Roleid { get; set; }
        public Int32 Friendid { get; set; }
        public Int32 Localsid { get; set; }

        public setfriendgroup() : base(ProtocolType.PROTOCOL_SETFRIENDGROUP)
        {
        }

        public override Protocol Clone()
        {
            var copy = new setfriendgroup();
            copy.Gid = this.Gid;
            copy.Roleid = this.Roleid;
            copy.Friendid = this.Friendid;
            copy.Localsid = this.Localsid;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // Gid goes first and through the Byte overload, so Unmarshal must start with ReadByte.
            os.Write(this.Gid);
            os.Write(this.Roleid);
            os.Write(this.Friendid);
            os.Write(this.Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            // The read order Gid, Roleid, Friendid, Localsid mirrors Marshal.
            this.Gid = os.ReadByte();
            this.Roleid = os.ReadInt32();
            this.Friendid = os.ReadInt32();
            this.Localsid = os.ReadInt32();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 32 is accepted and 33 is rejected.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 32; }
    }
}
