/*
 * GM message of Gmroleid, Localsid and a Reason byte, written and read in that order. SizePolicy
 * allows up to 1024. Marshal and Unmarshal must stay in matching order for each field to decode
 * into its own property.
 */
namespace CSNetwork.Protocols
{
    public class gmgetplayerconsumeinfo : Protocol
    {
        public int Gmroleid { get; set; }
        public int Localsid { get; set; }
        /// <summary>
        /// A single byte, so only values 0 to 255 fit.
        /// </summary>
        public byte Reason { get; set; }
        public gmgetplayerconsumeinfo() : base(ProtocolType.PROTOCOL_GMGETPLAYERCONSUMEINFO) { }
        /// <summary>
        /// Copies all three value fields.
        /// </summary>
        public override Protocol Clone()
        {
            return new gmgetplayerconsumeinfo()
            {
                Gmroleid = Gmroleid,
                Localsid = Localsid,
                Reason = Reason,
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Gmroleid);
            os.Write(Localsid);
            os.Write(Reason);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Gmroleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Reason = os.ReadByte();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 1024;
    }
}
