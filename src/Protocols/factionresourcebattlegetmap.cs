/*
 * Sends Roleid and Localsid as two ints in that order. Clone copies both into a new instance.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class factionresourcebattlegetmap : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        
        public factionresourcebattlegetmap() : base(ProtocolType.PROTOCOL_FACTIONRESOURCEBATTLEGETMAP) 
        {
        }

        public override Protocol Clone()
        {
            return new factionresourcebattlegetmap(){Roleid = Roleid, Localsid = Localsid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Localsid);
        }

        /// <summary>
        /// Reads in the order Marshal writes: Roleid first, then Localsid.
        /// </summary>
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
        /// Accepts a size of 16 or less; 17 is refused.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 16;
        }
    }
}
