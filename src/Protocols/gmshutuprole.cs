/*
 * GM message of Gmroleid, Localsid, Dstroleid and Forbid_time as ints, then a variable-length
 * Reason. Marshal and Unmarshal keep this order, and SizePolicy limits the whole message to 256.
 */
using System.Linq;

namespace CSNetwork.Protocols
{
    public class gmshutuprole : Protocol
    {
        public int Gmroleid { get; set; }
        public int Localsid { get; set; }
        public int Dstroleid { get; set; }
        public int Forbid_time { get; set; }
        public Octets Reason { get; set; }
        public gmshutuprole() : base(ProtocolType.PROTOCOL_GMSHUTUPROLE)
        {
            // Empty rather than null, so Clone can run ToArray on a freshly built instance.
            Reason = new Octets(0);
        }
        public override Protocol Clone()
        {
            return new gmshutuprole()
            {
                Gmroleid = Gmroleid,
                Localsid = Localsid,
                Dstroleid = Dstroleid,
                Forbid_time = Forbid_time,
                Reason = new Octets(Reason.ToArray()),
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Gmroleid);
            os.Write(Localsid);
            os.Write(Dstroleid);
            os.Write(Forbid_time);
            // Written last, so the fixed-width ints ahead of it are unaffected by Reason's length.
            os.Write(Reason);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Gmroleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Dstroleid = os.ReadInt32();
            Forbid_time = os.ReadInt32();
            Reason = os.ReadOctets();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 256;
    }
}
