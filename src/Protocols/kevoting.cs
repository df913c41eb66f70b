/*
 * Message of five ints (Roleid, Item_id, Item_pos, Item_num, Candidate_roleid) followed by a
 * Syncdata block. SizePolicy allows up to 131072. Marshal and Unmarshal keep this six-field order,
 * so a change to either method's sequence has to be mirrored in the other.
 */
using System.Linq;

namespace CSNetwork.Protocols
{
    public class kevoting : Protocol
    {
        public int Roleid { get; set; }
        public int Item_id { get; set; }
        public int Item_pos { get; set; }
        /// <summary>
        /// Sent after Item_pos; in kecandidateapply it directly follows Item_id, so the two
        /// messages do not share a field layout.
        /// </summary>
        public int Item_num { get; set; }
        public int Candidate_roleid { get; set; }
        public Octets Syncdata { get; set; }
        public kevoting() : base(ProtocolType.PROTOCOL_KEVOTING)
        {
            // Empty rather than null, so Clone's ToArray call works on a fresh instance.
            Syncdata = new Octets(0);
        }
        public override Protocol Clone()
        {
            return new kevoting()
            {
                Roleid = Roleid,
                Item_id = Item_id,
                Item_pos = Item_pos,
                Item_num = Item_num,
                Candidate_roleid = Candidate_roleid,
                Syncdata = new Octets(Syncdata.ToArray()),
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Item_id);
            os.Write(Item_pos);
            os.Write(Item_num);
            os.Write(Candidate_roleid);
            os.Write(Syncdata);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Item_id = os.ReadInt32();
            Item_pos = os.ReadInt32();
            Item_num = os.ReadInt32();
            Candidate_roleid = os.ReadInt32();
            // Read last, after the five fixed ints, matching Marshal.
            Syncdata = os.ReadOctets();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 131072;
    }
}
