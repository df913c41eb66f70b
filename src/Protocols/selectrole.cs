/*
 * Serializes a PROTOCOL_SELECTROLE message of an int Roleid and a one-byte Flag, written and read
 * in that order.
 */
namespace CSNetwork.Protocols
{
    public class selectrole : Protocol
    {
        public int Roleid { get; set; }

        /// <summary>
        /// EFlag's values run from 0 to 3, all small enough for the byte-sized Flag.
        /// </summary>
        public enum EFlag : int
        {
            NORMAL = 0,
            ORIGINAL_CROSS = 1,
            CROSS_ORIGINAL = 2,
            DIRECT_CROSS = 3,
        }
        /// <summary>
        /// Flag is a byte, not an EFlag, and is written and read as a single byte.
        /// </summary>
        public byte Flag { get; set; }

        public selectrole() : base(ProtocolType.PROTOCOL_SELECTROLE)

        {

        }

        public override Protocol Clone()
        {
            return new selectrole()
               { 
                   Roleid = Roleid,
                   Flag = Flag,
           };
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Flag);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Flag = os.ReadByte();
        }

        public override int PriorPolicy()
        {
            // Returns 101, like rolelist and response.
            return 101;
        }

        public override bool SizePolicy(int size)
        {
            return size <= 32;
        }
    }
}
