/*
 * Serializes a PROTOCOL_QPANNOUNCEDISCOUNT message holding one int, Localsid, written and read as
 * the only field.
 */
namespace CSNetwork.Protocols
{
    public class qpannouncediscount : Protocol
    {
        public int Localsid { get; set; }

        public qpannouncediscount() : base(ProtocolType.PROTOCOL_QPANNOUNCEDISCOUNT)

        {

        }

        public override Protocol Clone()
        {
            return new qpannouncediscount()
               { 
                   Localsid = Localsid,
           };
        }

        public override void Marshal(OctetsStream os)
        {

            // Localsid is the whole payload.
            os.Write(Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {

            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            // True for 1024 or less.
            return size <= 1024;
        }
    }
}
