/*
 * Carries six int values as one protocol message. Marshal writes them to an OctetsStream in
 * declaration order, and Unmarshal reads them back in that same order. Clone copies every property
 * by value into a new instance.
 */
namespace CSNetwork.Protocols
{
    public class updateremaintime : Protocol
    {
        public int Userid { get; set; }
        public int Localsid { get; set; }
        public int Remain_time { get; set; }
        public int Free_time_left { get; set; }
        public int Free_time_end { get; set; }
        public int L_free_time_left { get; set; }
        public updateremaintime() : base(ProtocolType.PROTOCOL_UPDATEREMAINTIME)
        {
        }

        public override Protocol Clone()
        {
            // All six properties are ints, so copying them one by one makes the clone fully
            // independent of this message.
            return new updateremaintime { Userid = this.Userid, Localsid = this.Localsid, Remain_time = this.Remain_time, Free_time_left = this.Free_time_left, Free_time_end = this.Free_time_end, L_free_time_left = this.L_free_time_left };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Userid);
            os.Write(Localsid);
            os.Write(Remain_time);
            os.Write(Free_time_left);
            os.Write(Free_time_end);
            os.Write(L_free_time_left);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Userid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Remain_time = os.ReadInt32();
            Free_time_left = os.ReadInt32();
            Free_time_end = os.ReadInt32();
            L_free_time_left = os.ReadInt32();
        }
        /// <summary>
        /// Returns the fixed value 1, whatever the message contains.
        /// </summary>
        public override int PriorPolicy()
        {
            return 1;
        }
        /// <summary>
        /// Accepts a size of at most 64, inclusive: 64 passes and 65 is rejected.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 64;
        }
    }
}
