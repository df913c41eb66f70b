/*
 * Sends an Optype int, then Roleid, then a Params blob that this class never parses, in that
 * order.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class factionoprequest : Protocol
    {
        public int Optype { get; set; }
        public int Roleid { get; set; }
        public Octets Params { get; set; }
        
        public factionoprequest() : base(ProtocolType.PROTOCOL_FACTIONOPREQUEST) 
        {
            // Params starts empty so that Clone, which calls ToArray on it, works before a value
            // is set.
            Params = new Octets(0);
        }

        public override Protocol Clone()
        {
            return new factionoprequest(){Optype = Optype, Roleid = Roleid, Params = new Octets(Params.ToArray())};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Optype);
            os.Write(Roleid);
            os.Write(Params);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Optype = os.ReadInt32();
            Roleid = os.ReadInt32();
            Params = os.ReadOctets();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// The cap of 256 also bounds how much Params can carry alongside the two ints.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 256;
        }
    }
}
