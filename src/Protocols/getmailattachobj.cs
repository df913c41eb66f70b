/*
 * Message naming a mail attachment: two ints, Roleid and Localsid, then the bytes Mail_id and
 * Obj_type, then a Syncdata block. SizePolicy allows up to 102400, far more than the fixed fields
 * need, which leaves room for Syncdata. Marshal and Unmarshal keep the same five-field order.
 */
using System.Linq;

namespace CSNetwork.Protocols
{
    public class getmailattachobj : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        public byte Mail_id { get; set; }
        public byte Obj_type { get; set; }
        public Octets Syncdata { get; set; }
        public getmailattachobj() : base(ProtocolType.PROTOCOL_GETMAILATTACHOBJ)
        {
            // Starts empty rather than null, so Clone, which calls ToArray on it, works on a
            // freshly built instance.
            Syncdata = new Octets(0);
        }
        public override Protocol Clone()
        {
            return new getmailattachobj()
            {
                Roleid = Roleid,
                Localsid = Localsid,
                Mail_id = Mail_id,
                Obj_type = Obj_type,
                Syncdata = new Octets(Syncdata.ToArray()),
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Localsid);
            os.Write(Mail_id);
            os.Write(Obj_type);
            os.Write(Syncdata);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Mail_id = os.ReadByte();
            Obj_type = os.ReadByte();
            Syncdata = os.ReadOctets();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 102400;
    }
}
