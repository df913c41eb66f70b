/*
 * GM message of three ints (Gmroleid, Localsid, Handler) followed by a variable-length Cond block.
 * SizePolicy caps the whole message at 64, which leaves Cond little room. Marshal and Unmarshal
 * keep the same order.
 */
using System.Linq;

namespace CSNetwork.Protocols
{
    public class gmlistonlineuser : Protocol
    {
        public int Gmroleid { get; set; }
        public int Localsid { get; set; }
        public int Handler { get; set; }
        public Octets Cond { get; set; }
        public gmlistonlineuser() : base(ProtocolType.PROTOCOL_GMLISTONLINEUSER)
        {
            // Empty rather than null, so Clone's ToArray call works on a fresh instance.
            Cond = new Octets(0);
        }
        public override Protocol Clone()
        {
            return new gmlistonlineuser()
            {
                Gmroleid = Gmroleid,
                Localsid = Localsid,
                Handler = Handler,
                Cond = new Octets(Cond.ToArray()),
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Gmroleid);
            os.Write(Localsid);
            os.Write(Handler);
            // Written last, so the fixed ints ahead of it decode at known positions.
            os.Write(Cond);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Gmroleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Handler = os.ReadInt32();
            Cond = os.ReadOctets();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 64;
    }
}
