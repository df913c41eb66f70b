/*
 * Sends Roleid, a Rewardtype and Localsid as three ints, written and read in that order.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class exchangeconsumepoints : Protocol
    {
        public int Roleid { get; set; }
        /// <summary>
        /// Rewardtype is copied and serialized as it is. No range check happens in this class, so
        /// any int reaches the stream.
        /// </summary>
        public int Rewardtype { get; set; }
        public int Localsid { get; set; }
        
        public exchangeconsumepoints() : base(ProtocolType.PROTOCOL_EXCHANGECONSUMEPOINTS) 
        {
        }

        public override Protocol Clone()
        {
            return new exchangeconsumepoints(){Roleid = Roleid, Rewardtype = Rewardtype, Localsid = Localsid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Rewardtype);
            os.Write(Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Rewardtype = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// Accepts a size of at most 32.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 32;
        }
    }
}
