/*
 * GM message of four ints (Gmroleid, Localsid, Dstuserid, Forbid_time) followed by a
 * variable-length Reason. SizePolicy caps the total at 256. Marshal and Unmarshal share this
 * order, with Reason last.
 */
using System.Linq;

namespace CSNetwork.Protocols
{
    public class gmshutup : Protocol
    {
        public int Gmroleid { get; set; }
        public int Localsid { get; set; }
        public int Dstuserid { get; set; }
        public int Forbid_time { get; set; }
        public Octets Reason { get; set; }
        public gmshutup() : base(ProtocolType.PROTOCOL_GMSHUTUP)
        {
            // Empty rather than null, so Clone's ToArray call works on a new instance.
            Reason = new Octets(0);
        }
        public override Protocol Clone()
        {
            return new gmshutup()
            {
                Gmroleid = Gmroleid,
                Localsid = Localsid,
                Dstuserid = Dstuserid,
                Forbid_time = Forbid_time,
                Reason = new Octets(Reason.ToArray()),
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Gmroleid);
            os.Write(Localsid);
            os.Write(Dstuserid);
            os.Write(Forbid_time);
            // Last field, so the four ints before it decode at fixed positions whatever Reason's
            // length.
            os.Write(Reason);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Gmroleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Dstuserid = os.ReadInt32();
            Forbid_time = os.ReadInt32();
            Reason = os.ReadOctets();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 256;
    }
}
