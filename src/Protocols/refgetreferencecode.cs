/*
 * Serializes a PROTOCOL_REFGETREFERENCECODE message of two ints, Roleid then Localsid, in the same
 * order for writing and reading.
 */
namespace CSNetwork.Protocols
{
    public class refgetreferencecode : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }

        /// <summary>
        /// Both fields are ints, so the body is empty.
        /// </summary>
        public refgetreferencecode() : base(ProtocolType.PROTOCOL_REFGETREFERENCECODE)

        {

        }

        public override Protocol Clone()
        {
            return new refgetreferencecode()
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
