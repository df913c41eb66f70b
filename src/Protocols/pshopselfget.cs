/*
 * Serializes a PROTOCOL_PSHOPSELFGET message carrying one int, Roleid.
 */
namespace CSNetwork.Protocols
{
    public class pshopselfget : Protocol
    {
        public int Roleid { get; set; }

        public pshopselfget() : base(ProtocolType.PROTOCOL_PSHOPSELFGET)
        {

        }

        public override Protocol Clone()
        {
            return new pshopselfget()
               { 
                   Roleid = Roleid,
           };
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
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
