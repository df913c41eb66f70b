/*
 * Holds a bonus value and a Localsid for the country battle result and moves them through an
 * OctetsStream, with Player_bonus first and Localsid second.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class countrybattleresult : Protocol
    {
        public int Player_bonus { get; set; }
        public int Localsid { get; set; }
        
        public countrybattleresult() : base(ProtocolType.PROTOCOL_COUNTRYBATTLERESULT) 
        {
        }

        public override Protocol Clone()
        {
            return new countrybattleresult(){Player_bonus = Player_bonus, Localsid = Localsid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Player_bonus);
            os.Write(Localsid);
        }

        /// <summary>
        /// Reads in the order Marshal writes. Both fields are ints, so swapping these reads would
        /// exchange the bonus and Localsid without any error.
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            Player_bonus = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            return size <= 512;
        }
    }
}
