/*
 * Serializes a PROTOCOL_QPGETACTIVATEDSERVICES message holding one int, Userid.
 */
namespace CSNetwork.Protocols
{
    public class qpgetactivatedservices : Protocol
    {
        public int Userid { get; set; }

        public qpgetactivatedservices() : base(ProtocolType.PROTOCOL_QPGETACTIVATEDSERVICES)
        {

        }

        public override Protocol Clone()
        {
            return new qpgetactivatedservices()
               { 
                   Userid = Userid,
           };
        }

        public override void Marshal(OctetsStream os)
        {
            // Userid is the only value on the wire.
            os.Write(Userid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Userid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            // Accepts sizes up to and including 512.
            return size <= 512;
        }
    }
}
