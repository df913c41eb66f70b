/*
 * Message of Roleid, Localsid and a Reason byte, in that order on the wire, with SizePolicy
 * allowing up to 2048. Unmarshal reads the fields back in the same sequence that Marshal writes
 * them.
 */
namespace CSNetwork.Protocols
{
    public class getplayerbriefinfo : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        /// <summary>
        /// One byte on the wire, so values are limited to 0 to 255.
        /// </summary>
        public byte Reason { get; set; }
        public getplayerbriefinfo() : base(ProtocolType.PROTOCOL_GETPLAYERBRIEFINFO) { }
        /// <summary>
        /// Copies all three value fields into a new instance.
        /// </summary>
        public override Protocol Clone()
        {
            return new getplayerbriefinfo()
            {
                Roleid = Roleid,
                Localsid = Localsid,
                Reason = Reason,
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Localsid);
            os.Write(Reason);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Reason = os.ReadByte();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 2048;
    }
}
