/*
 * GM message with four ints (Gmroleid, Localsid, Kickroleid, Forbid_time), then a variable-length
 * Reason, then a final int, L_forbid_time. Marshal and Unmarshal keep this order. SizePolicy caps
 * the total at 256.
 */
using System.Linq;

namespace CSNetwork.Protocols
{
    public class gmkickoutrole : Protocol
    {
        public int Gmroleid { get; set; }
        public int Localsid { get; set; }
        public int Kickroleid { get; set; }
        public int Forbid_time { get; set; }
        public Octets Reason { get; set; }
        public int L_forbid_time { get; set; }
        public gmkickoutrole() : base(ProtocolType.PROTOCOL_GMKICKOUTROLE)
        {
            // Empty rather than null, so Clone's ToArray call works before Reason is assigned.
            Reason = new Octets(0);
        }
        public override Protocol Clone()
        {
            return new gmkickoutrole()
            {
                Gmroleid = Gmroleid,
                Localsid = Localsid,
                Kickroleid = Kickroleid,
                Forbid_time = Forbid_time,
                Reason = new Octets(Reason.ToArray()),
                L_forbid_time = L_forbid_time,
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Gmroleid);
            os.Write(Localsid);
            os.Write(Kickroleid);
            os.Write(Forbid_time);
            os.Write(Reason);
            // Written after Reason, so on decode its position depends on how long Reason is.
            os.Write(L_forbid_time);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Gmroleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Kickroleid = os.ReadInt32();
            Forbid_time = os.ReadInt32();
            Reason = os.ReadOctets();
            // Read only after ReadOctets has consumed Reason; moving this line above it would read
            // the wrong bytes as L_forbid_time.
            L_forbid_time = os.ReadInt32();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 256;
    }
}
