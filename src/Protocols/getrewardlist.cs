/*
 * Message of three ints: Roleid, Start_index, then Localsid. Unlike the two-int messages, Localsid
 * here comes third, after Start_index, so Unmarshal must follow this exact order to keep the
 * values in the right properties.
 */
namespace CSNetwork.Protocols
{
    public class getrewardlist : Protocol
    {
        public int Roleid { get; set; }
        /// <summary>
        /// Sent between Roleid and Localsid, not at the end.
        /// </summary>
        public int Start_index { get; set; }
        public int Localsid { get; set; }
        public getrewardlist() : base(ProtocolType.PROTOCOL_GETREWARDLIST) { }
        /// <summary>
        /// Copies all three ints.
        /// </summary>
        public override Protocol Clone()
        {
            return new getrewardlist()
            {
                Roleid = Roleid,
                Start_index = Start_index,
                Localsid = Localsid,
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Start_index);
            os.Write(Localsid);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Start_index = os.ReadInt32();
            Localsid = os.ReadInt32();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 32;
    }
}
