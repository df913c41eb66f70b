/*
 * A message of two Int32 fields followed by a Custom_data byte block. Marshal writes Roleid,
 * Localsid, Custom_data in that order and Unmarshal reads them back the same way. Clone builds a
 * new Octets from the block's bytes.
 */
using System;

namespace CSNetwork.Protocols
{
    public class setcustomdata : Protocol
    {
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }
        public Octets Custom_data { get; set; }

        public setcustomdata() : base(ProtocolType.PROTOCOL_SETCUSTOMDATA)
        {
            // Begins as an empty Octets so that serializing or cloning a new instance does not hit
            // null.
            Custom_data = new Octets(0);
        }

        public override Protocol Clone()
        {
            var copy = new setcustomdata();
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            // Copies into a separate Octets object; this throws if Custom_data is null.
            copy.Custom_data = new Octets(this.Custom_data.ToArray());
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(this.Roleid);
            os.Write(this.Localsid);
            os.Write(this.Custom_data);
        }

        public override void Unmarshal(OctetsStream os)
        {
            this.Roleid = os.ReadInt32();
            this.Localsid = os.ReadInt32();
            // The byte block is read last because Marshal writes it last.
            this.Custom_data = os.ReadOctets();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 1536 passes and 1537 fails.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 1536; }
    }
}
