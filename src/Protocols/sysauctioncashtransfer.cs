/*
 * A message of Roleid, a Byte Withdraw, Cash, Localsid and a Syncdata byte block. Marshal and
 * Unmarshal share that order, using the Byte and Octets readers where the types call for them.
 * Clone rebuilds Syncdata as a new Octets.
 */
using System;

namespace CSNetwork.Protocols
{
    public class sysauctioncashtransfer : Protocol
    {
        public Int32 Roleid { get; set; }
        /// <summary>
        /// Byte field; any value from 0 to 255 round-trips and the code does not restrict it to 0
        /// or 1.
        /// </summary>
        public Byte Withdraw { get; set; }
        public Int32 Cash { get; set; }
        public Int32 Localsid { get; set; }
        public Octets Syncdata { get; set; }

        public sysauctioncashtransfer() : base(ProtocolType.PROTOCOL_SYSAUCTIONCASHTRANSFER)
        {
            // Starts empty so Marshal and Clone have a non-null block.
            Syncdata = new Octets(0);
        }

        public override Protocol Clone()
        {
            var copy = new sysauctioncashtransfer();
            copy.Roleid = this.Roleid;
            copy.Withdraw = this.Withdraw;
            copy.Cash = this.Cash;
            copy.Localsid = this.Localsid;
            // Builds a distinct Octets from Syncdata's bytes; this throws if Syncdata has been set
            // to null.
            copy.Syncdata = new Octets(this.Syncdata.ToArray());
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(this.Roleid);
            os.Write(this.Withdraw);
            os.Write(this.Cash);
            os.Write(this.Localsid);
            os.Write(this.Syncdata);
        }

        public override void Unmarshal(OctetsStream os)
        {
            this.Roleid = os.ReadInt32();
            this.Withdraw = os.ReadByte();
            this.Cash = os.ReadInt32();
            this.Localsid = os.ReadInt32();
            // The byte block is read last, matching its position in Marshal.
            this.Syncdata = os.ReadOctets();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check with a much higher ceiling than the other messages here: 131072 passes
        /// and 131073 fails.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 131072; }
    }
}
