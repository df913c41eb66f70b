/*
 * A message with a single Int32 Handle, written by Marshal and read back by Unmarshal. Clone
 * copies the value.
 */
using System;

namespace CSNetwork.Protocols
{
    public class uniquedatamodifybroadcast : Protocol
    {
        public Int32 Handle { get; set; }

        public uniquedatamodifybroadcast() : base(ProtocolType.PROTOCOL_UNIQUEDATAMODIFYBROADCAST)
        {
        }

        public override Protocol Clone()
        {
            var copy = new uniquedatamodifybroadcast();
            copy.Handle = this.Handle;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // The only field on the wire, so the reader expects one ReadInt32.
            os.Write(this.Handle);
        }

        public override void Unmarshal(OctetsStream os)
        {
            this.Handle = os.ReadInt32();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 1024 passes and 1025 fails.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 1024; }
    }
}
