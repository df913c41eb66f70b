/*
 * Serializes a PROTOCOL_REFWITHDRAWBONUS message of two ints, Roleid then Localsid, written and
 * read in that order.
 */
namespace CSNetwork.Protocols
{
    public class refwithdrawbonus : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }

        /// <summary>
        /// Only ints here, so nothing to initialize.
        /// </summary>
        public refwithdrawbonus() : base(ProtocolType.PROTOCOL_REFWITHDRAWBONUS)

        {

        }

        public override Protocol Clone()
        {
            return new refwithdrawbonus()
               { 
                   Roleid = Roleid,

                   Localsid = Localsid,
           };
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

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            // Accepts sizes up to and including 32.
            return size <= 32;
        }
    }
}
