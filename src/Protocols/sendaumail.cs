/*
 * A message of four Int32 fields: Roleid, Localsid, Friend_id and Mail_template_id. Marshal writes
 * them in declaration order, Unmarshal reads them in that same order, and Clone produces a
 * value-for-value copy.
 */
using System;

namespace CSNetwork.Protocols
{
    public class sendaumail : Protocol
    {
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }
        public Int32 Friend_id { get; set; }
        public Int32 Mail_template_id { get; set; }

        public sendaumail() : base(ProtocolType.PROTOCOL_SENDAUMAIL)
        {
        }

        public override Protocol Clone()
        {
            var copy = new sendaumail();
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            copy.Friend_id = this.Friend_id;
            copy.Mail_template_id = this.Mail_template_id;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // The position of each field in this write sequence is what Unmarshal depends on.
            os.Write(this.Roleid);
            os.Write(this.Localsid);
            os.Write(this.Friend_id);
            os.Write(this.Mail_template_id);
        }

        public override void Unmarshal(OctetsStream os)
        {
            // The read order must match Marshal exactly, because the stream carries no field
            // names.
            this.Roleid = os.ReadInt32();
            this.Localsid = os.ReadInt32();
            this.Friend_id = os.ReadInt32();
            this.Mail_template_id = os.ReadInt32();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: for example 1000 passes and 1025 fails.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 1024; }
    }
}
