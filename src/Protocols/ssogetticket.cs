/*
 * A message with two Int32 fields, Toaid and Tozoneid, followed by two byte blocks, Info and
 * Local_context. Marshal writes the four fields in declaration order and Unmarshal reads them in
 * the same order. Clone rebuilds each block as its own Octets.
 */
using System;

namespace CSNetwork.Protocols
{
    public class ssogetticket : Protocol
    {
        public Int32 Toaid { get; set; }
        public Int32 Tozoneid { get; set; }
        public Octets Info { get; set; }
        public Octets Local_context { get; set; }

        public ssogetticket() : base(ProtocolType.PROTOCOL_SSOGETTICKET)
        {
            // Both blocks start as empty Octets so serializing or cloning a new instance does not
            // meet null.
            Info = new Octets(0);
            Local_context = new Octets(0);
        }

        public override Protocol Clone()
        {
            var copy = new ssogetticket();
            copy.Toaid = this.Toaid;
            copy.Tozoneid = this.Tozoneid;
            // Each block is wrapped in a fresh Octets; either call throws if its source property
            // is null.
            copy.Info = new Octets(this.Info.ToArray());
            copy.Local_context = new Octets(this.Local_context.ToArray());
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(this.Toaid);
            os.Write(this.Tozoneid);
            // Info must precede Local_context, because Unmarshal takes the first ReadOctets result
            // as Info.
            os.Write(this.Info);
            os.Write(this.Local_context);
        }

        public override void Unmarshal(OctetsStream os)
        {
            this.Toaid = os.ReadInt32();
            this.Tozoneid = os.ReadInt32();
            this.Info = os.ReadOctets();
            this.Local_context = os.ReadOctets();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 2048 passes and 2049 fails.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 2048; }
    }
}
