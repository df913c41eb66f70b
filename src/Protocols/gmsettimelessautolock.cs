/*
 * GM message of three ints (Gmroleid, Localsid, Dstroleid) and a final Enable byte, with
 * SizePolicy allowing up to 32. Marshal and Unmarshal follow the same order, so a layout change
 * must be made in both.
 */
namespace CSNetwork.Protocols
{
    public class gmsettimelessautolock : Protocol
    {
        public int Gmroleid { get; set; }
        public int Localsid { get; set; }
        public int Dstroleid { get; set; }
        /// <summary>
        /// One byte on the wire, so only values 0 to 255 can be sent.
        /// </summary>
        public byte Enable { get; set; }
        public gmsettimelessautolock() : base(ProtocolType.PROTOCOL_GMSETTIMELESSAUTOLOCK) { }
        /// <summary>
        /// Copies all four value fields.
        /// </summary>
        public override Protocol Clone()
        {
            return new gmsettimelessautolock()
            {
                Gmroleid = Gmroleid,
                Localsid = Localsid,
                Dstroleid = Dstroleid,
                Enable = Enable,
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Gmroleid);
            os.Write(Localsid);
            os.Write(Dstroleid);
            os.Write(Enable);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Gmroleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Dstroleid = os.ReadInt32();
            Enable = os.ReadByte();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 32;
    }
}
