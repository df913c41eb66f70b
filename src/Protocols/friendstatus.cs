/*
 * Serialises a friend status message made of Roleid, a Status byte and Localsid. Marshal writes
 * the fields in that order and Unmarshal reads them back in the same order, so the two methods
 * must change together.
 */
namespace CSNetwork.Protocols
{
    public class friendstatus : Protocol
    {
        public int Roleid { get; set; }
        public byte Status { get; set; }
        public int Localsid { get; set; }
        public friendstatus() : base(ProtocolType.PROTOCOL_FRIENDSTATUS) { }
        /// <summary>
        /// Copies all three value fields into a new instance, so nothing is shared with the
        /// original.
        /// </summary>
        public override Protocol Clone()
        {
            return new friendstatus()
            {
                Roleid = Roleid,
                Status = Status,
                Localsid = Localsid,
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Status);
            os.Write(Localsid);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Status = os.ReadByte();
            Localsid = os.ReadInt32();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 32;
    }
}
