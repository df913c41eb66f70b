/*
 * Carries Roleid, Category, Begin, the one-byte Reverse and Localsid as one message, written and
 * read in that order. Clone copies every value by value.
 */
using System;

namespace CSNetwork.Protocols
{
    public class webtradelist : Protocol
    {
        public int Roleid { get; set; }
        public int Category { get; set; }
        public int Begin { get; set; }
        public byte Reverse { get; set; }
        public int Localsid { get; set; }
        public webtradelist() : base(ProtocolType.PROTOCOL_WEBTRADELIST)
        {
        }

        public override Protocol Clone()
        {
            return new webtradelist { Roleid = this.Roleid, Category = this.Category, Begin = this.Begin, Reverse = this.Reverse, Localsid = this.Localsid };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Category);
            os.Write(Begin);
            os.Write(Reverse);
            os.Write(Localsid);
        }
        /// <summary>
        /// Reverse is read as one byte between Begin and Localsid, matching Marshal. Reading it any
        /// wider would corrupt Localsid.
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Category = os.ReadInt32();
            Begin = os.ReadInt32();
            Reverse = os.ReadByte();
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
