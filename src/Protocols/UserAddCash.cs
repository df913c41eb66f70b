/*
 * Carries Userid, two byte buffers, Cardnum and Cardpasswd, and then Localsid as one message.
 * Marshal and Unmarshal both use that order.
 */
namespace CSNetwork.Protocols
{
    public class useraddcash : Protocol
    {
        public int Userid { get; set; }
        public Octets Cardnum { get; set; }
        public Octets Cardpasswd { get; set; }
        public int Localsid { get; set; }
        public useraddcash() : base(ProtocolType.PROTOCOL_USERADDCASH)
        {
            // Both buffers start empty, so a freshly built message has a buffer to write in
            // Marshal and to copy in Clone.
            Cardnum = new Octets(0);
            Cardpasswd = new Octets(0);
        }

        public override Protocol Clone()
        {
            // Copies both buffers into new Octets, so the clone and the source share no bytes.
            return new useraddcash { Userid = this.Userid, Cardnum = new Octets(Cardnum.ToArray()), Cardpasswd = new Octets(Cardpasswd.ToArray()), Localsid = this.Localsid };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Userid);
            os.Write(Cardnum);
            os.Write(Cardpasswd);
            os.Write(Localsid);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Userid = os.ReadInt32();
            Cardnum = os.ReadOctets();
            Cardpasswd = os.ReadOctets();
            Localsid = os.ReadInt32();
        }
        public override int PriorPolicy()
        {
            return 1;
        }
        /// <summary>
        /// Accepts sizes up to 128 inclusive.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 128;
        }
    }
}
