/*
 * Carries Roleid, the one-byte Getsell, Begin and Localsid as one message, written and read in
 * that order. The single byte sits between two ints, and Clone copies every value.
 */
namespace CSNetwork.Protocols
{
    public class webtradeattendlist : Protocol
    {
        public int Roleid { get; set; }
        public byte Getsell { get; set; }
        public int Begin { get; set; }
        public int Localsid { get; set; }
        public webtradeattendlist() : base(ProtocolType.PROTOCOL_WEBTRADEATTENDLIST)
        {
        }

        public override Protocol Clone()
        {
            return new webtradeattendlist { Roleid = this.Roleid, Getsell = this.Getsell, Begin = this.Begin, Localsid = this.Localsid };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Getsell);
            os.Write(Begin);
            os.Write(Localsid);
        }
        /// <summary>
        /// Getsell must be read with ReadByte to match the byte Marshal writes. A wider read would
        /// shift Begin and Localsid.
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Getsell = os.ReadByte();
            Begin = os.ReadInt32();
            Localsid = os.ReadInt32();
        }
        public override int PriorPolicy()
        {
            return 1;
        }
        /// <summary>
        /// Accepts sizes up to 32 inclusive.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 32;
        }
    }
}
