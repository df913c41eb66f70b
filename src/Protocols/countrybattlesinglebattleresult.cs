/*
 * Carries the result of one battle in a domain: the domain id, the total score, the player's own
 * score and rank, plus Localsid. All five are ints serialized in declaration order. Unmarshal must
 * read them in exactly that order because each read takes the next value in turn.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class countrybattlesinglebattleresult : Protocol
    {
        public int Domain_id { get; set; }
        public int Single_battle_total_score { get; set; }
        public int Player_single_battle_score { get; set; }
        public int Player_rank { get; set; }
        public int Localsid { get; set; }
        
        public countrybattlesinglebattleresult() : base(ProtocolType.PROTOCOL_COUNTRYBATTLESINGLEBATTLERESULT) 
        {
        }

        /// <summary>
        /// Clone copies every field, including Localsid, so the copy can be marshalled as it is.
        /// </summary>
        public override Protocol Clone()
        {
            return new countrybattlesinglebattleresult(){Domain_id = Domain_id, Single_battle_total_score = Single_battle_total_score, Player_single_battle_score = Player_single_battle_score, Player_rank = Player_rank, Localsid = Localsid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Domain_id);
            os.Write(Single_battle_total_score);
            os.Write(Player_single_battle_score);
            os.Write(Player_rank);
            os.Write(Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Domain_id = os.ReadInt32();
            Single_battle_total_score = os.ReadInt32();
            Player_single_battle_score = os.ReadInt32();
            Player_rank = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// 512 is inclusive, so 513 fails.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 512;
        }
    }
}
