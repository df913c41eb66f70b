/*
 * Sends an Event_type byte first, then Roleid, Score and Localsid as ints. Marshal and Unmarshal
 * keep that order, and Clone copies all four fields.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class factionresourcebattlenotifyplayerevent : Protocol
    {
        /// <summary>
        /// Event_type is the only byte and leads the message, so the first read must be ReadByte.
        /// Its byte type limits the value to 0 through 255.
        /// </summary>
        public byte Event_type { get; set; }
        public int Roleid { get; set; }
        public int Score { get; set; }
        public int Localsid { get; set; }
        
        public factionresourcebattlenotifyplayerevent() : base(ProtocolType.PROTOCOL_FACTIONRESOURCEBATTLENOTIFYPLAYEREVENT) 
        {
        }

        public override Protocol Clone()
        {
            return new factionresourcebattlenotifyplayerevent(){Event_type = Event_type, Roleid = Roleid, Score = Score, Localsid = Localsid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Event_type);
            os.Write(Roleid);
            os.Write(Score);
            os.Write(Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Event_type = os.ReadByte();
            Roleid = os.ReadInt32();
            Score = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            return size <= 256;
        }
    }
}
