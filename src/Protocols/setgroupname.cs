/*
 * A message carrying Roleid, a Byte Gid, a Name byte block and Localsid. Marshal and Unmarshal
 * share that field order, with the byte block in the middle. Clone builds a new Octets for Name.
 */
using System;

namespace CSNetwork.Protocols
{
    public class setgroupname : Protocol
    {
        public Int32 Roleid { get; set; }
        public Byte Gid { get; set; }
        public Octets Name { get; set; }
        public Int32 Localsid { get; set; }

        public setgroupname() : base(ProtocolType.PROTOCOL_SETGROUPNAME)
        {
            // Initialized empty so Marshal and Clone work right after construction.
            Name = new Octets(0);
        }

        public override Protocol Clone()
        {
            var copy = new setgroupname();
            copy.Roleid = this.Roleid;
            copy.Gid = this.Gid;
            // Makes a new Octets from Name's bytes; this throws if Name has been set to null.
            copy.Name = new Octets(this.Name.ToArray());
            copy.Localsid = this.Localsid;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(this.Roleid);
            os.Write(this.Gid);
            // Name is written between Gid and Localsid, so Unmarshal reads it with ReadOctets at
            // the same point.
            os.Write(this.Name);
            os.Write(this.Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            this.Roleid = os.ReadInt32();
            this.Gid = os.ReadByte();
            this.Name = os.ReadOctets();
            this.Localsid = os.ReadInt32();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 64 passes and 65 fails, so Name must stay small once the fixed fields
        /// are counted.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 64; }
    }
}
