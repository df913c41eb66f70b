/*
 * Serializes a PROTOCOL_REFLISTREFERRALS message of three ints in a fixed order shared by Marshal
 * and Unmarshal.
 */
namespace CSNetwork.Protocols
{
    public class reflistreferrals : Protocol
    {
        public int Roleid { get; set; }
        public int Start_index { get; set; }
        public int Localsid { get; set; }

        public reflistreferrals() : base(ProtocolType.PROTOCOL_REFLISTREFERRALS)

        {

        }

        public override Protocol Clone()
        {
            return new reflistreferrals()
               { 
                   Roleid = Roleid,
                   Start_index = Start_index,
                   Localsid = Localsid,
           };
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            // Start_index sits between Roleid and Localsid on the wire.
            os.Write(Start_index);
            os.Write(Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            // Must be read second, matching the write order.
            Start_index = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            // True for 64 or less.
            return size <= 64;
        }
    }
}
