/*
 * A message of Roleid and Localsid followed by a Help_states byte block. Marshal writes the three
 * fields in that order and Unmarshal reads them back identically. Clone rebuilds the block as a
 * new Octets.
 */
using System;

namespace CSNetwork.Protocols
{
    public class sethelpstates : Protocol
    {
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }
        public Octets Help_states { get; set; }

        public sethelpstates() : base(ProtocolType.PROTOCOL_SETHELPSTATES)
        {
            // Empty Octets by default so a fresh instance can be serialized or cloned.
            Help_states = new Octets(0);
        }

        public override Protocol Clone()
        {
            var copy = new sethelpstates();
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            // Builds a distinct Octets from Help_states' bytes; this throws if Help_states is
            // null.
            copy.Help_states = new Octets(this.Help_states.ToArray());
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(this.Roleid);
            os.Write(this.Localsid);
            os.Write(this.Help_states);
        }

        public override void Unmarshal(OctetsStream os)
        {
            this.Roleid = os.ReadInt32();
            this.Localsid = os.ReadInt32();
            // Read last because Marshal writes the block last.
            this.Help_states = os.ReadOctets();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 4096 passes and 4097 fails.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 4096; }
    }
}
