/*
 * Message of three ints: Roleid, Localsid and L_localsid. Marshal and Unmarshal use that order, so
 * the two Localsid-like values are told apart only by their position on the wire.
 */
namespace CSNetwork.Protocols
{
    public class getselllist : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        public int L_localsid { get; set; }
        public getselllist() : base(ProtocolType.PROTOCOL_GETSELLLIST) { }
        /// <summary>
        /// Copies all three ints into a new instance.
        /// </summary>
        public override Protocol Clone()
        {
            return new getselllist()
            {
                Roleid = Roleid,
                Localsid = Localsid,
                L_localsid = L_localsid,
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Localsid);
            os.Write(L_localsid);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            L_localsid = os.ReadInt32();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 128;
    }
}
