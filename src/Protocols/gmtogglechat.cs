/*
 * GM message of Gmroleid, Localsid and an Enable byte, written and read in that order, with
 * SizePolicy accepting up to 64. Marshal and Unmarshal must change together.
 */
namespace CSNetwork.Protocols
{
    public class gmtogglechat : Protocol
    {
        public int Gmroleid { get; set; }
        public int Localsid { get; set; }
        /// <summary>
        /// A single byte, so values run from 0 to 255.
        /// </summary>
        public byte Enable { get; set; }
        public gmtogglechat() : base(ProtocolType.PROTOCOL_GMTOGGLECHAT) { }
        /// <summary>
        /// Copies all three value fields.
        /// </summary>
        public override Protocol Clone()
        {
            return new gmtogglechat()
            {
                Gmroleid = Gmroleid,
                Localsid = Localsid,
                Enable = Enable,
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Gmroleid);
            os.Write(Localsid);
            os.Write(Enable);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Gmroleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Enable = os.ReadByte();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 64;
    }
}
