/*
 * Serializes a PROTOCOL_REWARDMATURENOTICE message of three ints, written and read in the same
 * order.
 */
namespace CSNetwork.Protocols
{
    public class rewardmaturenotice : Protocol
    {
        public int Roleid { get; set; }
        public int Bonus_reward { get; set; }
        public int Localsid { get; set; }

        public rewardmaturenotice() : base(ProtocolType.PROTOCOL_REWARDMATURENOTICE)

        {

        }

        public override Protocol Clone()
        {
            return new rewardmaturenotice()
               { 
                   Roleid = Roleid,
                   Bonus_reward = Bonus_reward,
                   Localsid = Localsid,
           };
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            // Bonus_reward sits between Roleid and Localsid on the wire.
            os.Write(Bonus_reward);
            os.Write(Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Bonus_reward = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            // True for 32 or less.
            return size <= 32;
        }
    }
}
