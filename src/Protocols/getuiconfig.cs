/*
 * Message of two ints, Roleid then Localsid, with SizePolicy allowing up to 64. Unmarshal reads
 * the fields in the order Marshal writes them.
 */
namespace CSNetwork.Protocols
{
    public class getuiconfig : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        public getuiconfig() : base(ProtocolType.PROTOCOL_GETUICONFIG) { }
        /// <summary>
        /// Copies both value fields, so nothing is shared.
        /// </summary>
        public override Protocol Clone()
        {
            return new getuiconfig()
            {
                Roleid = Roleid,
                Localsid = Localsid,
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Localsid);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 64;
    }
}
