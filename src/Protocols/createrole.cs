/*
 * Sends Userid, Localsid and a variable-length Referid blob, writing and reading them in that
 * order. Clone rebuilds Referid into a new Octets from its bytes.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class createrole : Protocol
    {
        public int Userid { get; set; }
        public int Localsid { get; set; }
        public Octets Referid { get; set; }
        
        public createrole() : base(ProtocolType.PROTOCOL_CREATEROLE) 
        {
            // Referid starts empty so that Clone's ToArray call works before a value is assigned.
            Referid = new Octets(0);
        }

        public override Protocol Clone()
        {
            return new createrole(){Userid = Userid, Localsid = Localsid, Referid = new Octets(Referid.ToArray())};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Userid);
            os.Write(Localsid);
            os.Write(Referid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Userid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Referid = os.ReadOctets();
        }

        /// <summary>
        /// Returns 101, as createrole, deleterole and enterworld do; every other message shown
        /// returns 1.
        /// </summary>
        public override int PriorPolicy()
        {
            return 101;
        }

        public override bool SizePolicy(int size)
        {
            return size <= 8192;
        }
    }
}
