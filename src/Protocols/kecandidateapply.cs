/*
 * Message of three ints (Roleid, Item_id, Item_num) followed by a Syncdata block. SizePolicy
 * allows up to 131072, which leaves room for large Syncdata. Marshal and Unmarshal share this
 * order, with Syncdata last.
 */
using System.Linq;

namespace CSNetwork.Protocols
{
    public class kecandidateapply : Protocol
    {
        public int Roleid { get; set; }
        public int Item_id { get; set; }
        public int Item_num { get; set; }
        public Octets Syncdata { get; set; }
        public kecandidateapply() : base(ProtocolType.PROTOCOL_KECANDIDATEAPPLY)
        {
            // Empty rather than null, so Clone's ToArray call works on a new instance.
            Syncdata = new Octets(0);
        }
        public override Protocol Clone()
        {
            return new kecandidateapply()
            {
                Roleid = Roleid,
                Item_id = Item_id,
                Item_num = Item_num,
                Syncdata = new Octets(Syncdata.ToArray()),
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Item_id);
            os.Write(Item_num);
            // Last on the wire, so the three ints before it decode at fixed positions.
            os.Write(Syncdata);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Item_id = os.ReadInt32();
            Item_num = os.ReadInt32();
            Syncdata = os.ReadOctets();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 131072;
    }
}
