/*
 * A message with Roleid, a Byte Isbuy, then four Int32 fields: Price, Volume, Localsid and
 * L_volume. Marshal and Unmarshal walk the same six-field sequence, using the Byte writer and
 * reader for Isbuy. Clone copies each value into a new instance.
 */
using System;

namespace CSNetwork.Protocols
{
    public class stockcommission : Protocol
    {
        public Int32 Roleid { get; set; }
        /// <summary>
        /// Byte field, so any value from 0 to 255 round-trips; the code does not restrict it to 0
        /// or 1.
        /// </summary>
        public Byte Isbuy { get; set; }
        public Int32 Price { get; set; }
        public Int32 Volume { get; set; }
        public Int32 Localsid { get; set; }
        public Int32 L_volume { get; set; }

        public stockcommission() : base(ProtocolType.PROTOCOL_STOCKCOMMISSION)
        {
        }

        public override Protocol Clone()
        {
            var copy = new stockcommission();
            copy.Roleid = this.Roleid;
            copy.Isbuy = this.Isbuy;
            copy.Price = this.Price;
            copy.Volume = this.Volume;
            copy.Localsid = this.Localsid;
            copy.L_volume = this.L_volume;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(this.Roleid);
            // Written through the Byte overload because of its type, which is why Unmarshal reads
            // it with ReadByte.
            os.Write(this.Isbuy);
            os.Write(this.Price);
            os.Write(this.Volume);
            os.Write(this.Localsid);
            os.Write(this.L_volume);
        }

        public override void Unmarshal(OctetsStream os)
        {
            // The read order Roleid, Isbuy, Price, Volume, Localsid, L_volume mirrors Marshal
            // exactly.
            this.Roleid = os.ReadInt32();
            this.Isbuy = os.ReadByte();
            this.Price = os.ReadInt32();
            this.Volume = os.ReadInt32();
            this.Localsid = os.ReadInt32();
            this.L_volume = os.ReadInt32();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 64 is accepted and 65 is rejected.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 64; }
    }
}
