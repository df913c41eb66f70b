/*
 * Carries a message of five values with mixed widths: an int, a byte, two shorts and an int,
 * written and read in that order. Clone copies each value into a new instance.
 */
namespace CSNetwork.Protocols
{
    public class waitqueuestatenotify : Protocol
    {
        public int Localsid { get; set; }
        public byte Vip { get; set; }
        public short Vq_size { get; set; }
        public short Cur_queue_pos { get; set; }
        public int Waittime { get; set; }
        public waitqueuestatenotify() : base(ProtocolType.PROTOCOL_WAITQUEUESTATENOTIFY)
        {
        }

        public override Protocol Clone()
        {
            return new waitqueuestatenotify { Localsid = this.Localsid, Vip = this.Vip, Vq_size = this.Vq_size, Cur_queue_pos = this.Cur_queue_pos, Waittime = this.Waittime };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Localsid);
            os.Write(Vip);
            os.Write(Vq_size);
            os.Write(Cur_queue_pos);
            os.Write(Waittime);
        }
        /// <summary>
        /// Each read must use the width Marshal wrote for that property. The two short properties
        /// use ReadInt16 so that Waittime starts at the right place.
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            Localsid = os.ReadInt32();
            // Reads the single byte that Marshal writes.
            Vip = os.ReadByte();
            Vq_size = os.ReadInt16();
            Cur_queue_pos = os.ReadInt16();
            Waittime = os.ReadInt32();
        }
        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// Accepts sizes up to 128 inclusive.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 128;
        }
    }
}
