/*
 * Carries four int fields for the country battle pre-enter notice and moves them to and from an
 * OctetsStream. Marshal and Unmarshal must walk the fields in the same order: Battle_id, Roleid,
 * Timeout, Localsid. If the order differs between them, every value after the mismatch lands in
 * the wrong property.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class countrybattlepreenternotify : Protocol
    {
        public int Battle_id { get; set; }
        public int Roleid { get; set; }
        public int Timeout { get; set; }
        public int Localsid { get; set; }
        
        public countrybattlepreenternotify() : base(ProtocolType.PROTOCOL_COUNTRYBATTLEPREENTERNOTIFY) 
        {
        }

        public override Protocol Clone()
        {
            return new countrybattlepreenternotify(){Battle_id = Battle_id, Roleid = Roleid, Timeout = Timeout, Localsid = Localsid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Battle_id);
            os.Write(Roleid);
            os.Write(Timeout);
            os.Write(Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Battle_id = os.ReadInt32();
            Roleid = os.ReadInt32();
            Timeout = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// The limit is inclusive, so a size of 512 passes and 513 is rejected.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 512;
        }
    }
}
