/*
 * Requests a role deletion by Roleid together with Localsid; both are ints serialized in that
 * order.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class deleterole : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        
        public deleterole() : base(ProtocolType.PROTOCOL_DELETEROLE) 
        {
        }

        public override Protocol Clone()
        {
            return new deleterole(){Roleid = Roleid, Localsid = Localsid};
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

        /// <summary>
        /// Uses 101, like createrole and enterworld, rather than the 1 that the other messages
        /// shown return.
        /// </summary>
        public override int PriorPolicy()
        {
            return 101;
        }

        /// <summary>
        /// Anything over 32 fails the size check.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 32;
        }
    }
}
