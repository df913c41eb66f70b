/*
 * GM message laid out as Gmroleid, Localsid, Kickuserid and Forbid_time as ints, then a
 * variable-length Reason, then L_forbid_time. Marshal and Unmarshal share this order. SizePolicy
 * allows up to 256.
 */
using System.Linq;

namespace CSNetwork.Protocols
{
    public class gmkickoutuser : Protocol
    {
        public int Gmroleid { get; set; }
        public int Localsid { get; set; }
        public int Kickuserid { get; set; }
        public int Forbid_time { get; set; }
        public Octets Reason { get; set; }
        public int L_forbid_time { get; set; }
        public gmkickoutuser() : base(ProtocolType.PROTOCOL_GMKICKOUTUSER)
        {
            // Set to an empty block so Clone can call ToArray on a new instance.
            Reason = new Octets(0);
        }
        public override Protocol Clone()
        {
            return new gmkickoutuser()
            {
                Gmroleid = Gmroleid,
                Localsid = Localsid,
                Kickuserid = Kickuserid,
                Forbid_time = Forbid_time,
                Reason = new Octets(Reason.ToArray()),
                L_forbid_time = L_forbid_time,
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Gmroleid);
            os.Write(Localsid);
            os.Write(Kickuserid);
            os.Write(Forbid_time);
            os.Write(Reason);
            // Follows Reason on the wire, so decoding it depends on Reason being read to its end
            // first.
            os.Write(L_forbid_time);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Gmroleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Kickuserid = os.ReadInt32();
            Forbid_time = os.ReadInt32();
            Reason = os.ReadOctets();
            // Must stay after the ReadOctets call; reordering would shift this int into or before
            // the Reason data.
            L_forbid_time = os.ReadInt32();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 256;
    }
}
