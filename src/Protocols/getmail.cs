/*
 * Message of Roleid, Localsid and a Mail_id byte, written and read in that order. Marshal and
 * Unmarshal must keep matching orders for the fields to decode into the right properties.
 */
namespace CSNetwork.Protocols
{
    public class getmail : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        /// <summary>
        /// Stored and sent as one byte, so only values 0 to 255 fit.
        /// </summary>
        public byte Mail_id { get; set; }
        public getmail() : base(ProtocolType.PROTOCOL_GETMAIL) { }
        /// <summary>
        /// Copies all three value fields.
        /// </summary>
        public override Protocol Clone()
        {
            return new getmail()
            {
                Roleid = Roleid,
                Localsid = Localsid,
                Mail_id = Mail_id,
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Localsid);
            os.Write(Mail_id);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Mail_id = os.ReadByte();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 64;
    }
}
