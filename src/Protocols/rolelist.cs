/*
 * Serializes a PROTOCOL_ROLELIST message of Userid, an unsigned Localsid and Handle, written and
 * read in that order.
 */
namespace CSNetwork.Protocols
{
    public class rolelist : Protocol
    {
        public int Userid { get; set; }
        /// <summary>
        /// Unsigned here, so it is written through the uint overload and read with ReadUInt32.
        /// </summary>
        public uint Localsid { get; set; }
        public int Handle { set; get; }

        public rolelist() : base(ProtocolType.PROTOCOL_ROLELIST)
        {

        }

        public override Protocol Clone()
        {
            return new rolelist()
               { 
                   Userid = Userid,
                   Localsid = Localsid,
                   Handle = Handle,
           };
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Userid);
            os.Write(Localsid);
            os.Write(Handle);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Userid = os.ReadInt32();
            // Must use ReadUInt32 to match the uint write of Localsid.
            Localsid = os.ReadUInt32();
            Handle = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            // Returns 101 rather than the 1 used by most messages here.
            return 101;
        }

        public override bool SizePolicy(int size)
        {
            return size <= 32;
        }
    }
}
