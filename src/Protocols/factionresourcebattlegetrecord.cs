/*
 * Carries Roleid and Localsid in the same shape as factionresourcebattlegetmap, but under the
 * ProtocolType value it passes to the base constructor.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class factionresourcebattlegetrecord : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        
        public factionresourcebattlegetrecord() : base(ProtocolType.PROTOCOL_FACTIONRESOURCEBATTLEGETRECORD) 
        {
        }

        /// <summary>
        /// Both values are ints, so the copy shares no object with the original.
        /// </summary>
        public override Protocol Clone()
        {
            return new factionresourcebattlegetrecord(){Roleid = Roleid, Localsid = Localsid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// The cap of 16 is inclusive.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 16;
        }
    }
}
