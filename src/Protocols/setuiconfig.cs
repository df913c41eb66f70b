/*
 * A message of Roleid and Localsid followed by a Ui_config byte block. Marshal and Unmarshal
 * process the fields in the same order, and Clone copies the block into a new Octets.
 */
using System;

namespace CSNetwork.Protocols
{
    public class setuiconfig : Protocol
    {
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }
        public Octets Ui_config { get; set; }

        public setuiconfig() : base(ProtocolType.PROTOCOL_SETUICONFIG)
        {
            // Starts empty so Marshal and Clone have a non-null block.
            Ui_config = new Octets(0);
        }

        public override Protocol Clone()
        {
            var copy = new setuiconfig();
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            // New Octets built from Ui_config's bytes; this throws if the property was set to
            // null.
            copy.Ui_config = new Octets(this.Ui_config.ToArray());
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(this.Roleid);
            os.Write(this.Localsid);
            os.Write(this.Ui_config);
        }

        public override void Unmarshal(OctetsStream os)
        {
            this.Roleid = os.ReadInt32();
            this.Localsid = os.ReadInt32();
            // The byte block is read after the two integers, matching the write order.
            this.Ui_config = os.ReadOctets();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 4096 is accepted and 4097 is rejected.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 4096; }
    }
}
