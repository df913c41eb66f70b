/*
 * Message that leads with a variable-length Rolename, followed by the int Localsid and the bytes
 * Reason and L_reason. Marshal and Unmarshal keep that order. Because Rolename comes first, where
 * the later fields are read depends on ReadOctets consuming exactly the name's bytes.
 */
using System.Linq;

namespace CSNetwork.Protocols
{
    public class getplayeridbyname : Protocol
    {
        public Octets Rolename { get; set; }
        public int Localsid { get; set; }
        public byte Reason { get; set; }
        public byte L_reason { get; set; }
        public getplayeridbyname() : base(ProtocolType.PROTOCOL_GETPLAYERIDBYNAME)
        {
            // Empty rather than null, so Clone's ToArray call works on a new instance.
            Rolename = new Octets(0);
        }
        public override Protocol Clone()
        {
            return new getplayeridbyname()
            {
                Rolename = new Octets(Rolename.ToArray()),
                Localsid = Localsid,
                Reason = Reason,
                L_reason = L_reason,
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Rolename);
            os.Write(Localsid);
            os.Write(Reason);
            os.Write(L_reason);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Rolename = os.ReadOctets();
            Localsid = os.ReadInt32();
            Reason = os.ReadByte();
            L_reason = os.ReadByte();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 64;
    }
}
