/*
 * Carries three int values, Userid, Roleid and Localsid, as one message. Marshal and Unmarshal use
 * that order, and Clone copies all three by value.
 */
namespace CSNetwork.Protocols
{
    public class webtraderoleprecancelpost : Protocol
    {
        public int Userid { get; set; }
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        public webtraderoleprecancelpost() : base(ProtocolType.PROTOCOL_WEBTRADEROLEPRECANCELPOST)
        {
        }

        public override Protocol Clone()
        {
            return new webtraderoleprecancelpost { Userid = this.Userid, Roleid = this.Roleid, Localsid = this.Localsid };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Userid);
            os.Write(Roleid);
            os.Write(Localsid);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Userid = os.ReadInt32();
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
        }
        public override int PriorPolicy()
        {
            return 1;
        }
        /// <summary>
        /// Accepts sizes up to 32 inclusive: 32 passes and 33 fails.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 32;
        }
    }
}
