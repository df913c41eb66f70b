/*
 * Serializes a PROTOCOL_QPADDCASH message of four ints, written and read in the same order.
 */
namespace CSNetwork.Protocols
{
    public class qpaddcash : Protocol
    {
        public int Userid { get; set; }
        public int Cash { get; set; }
        public int Cash_after_discount { get; set; }
        public int Merchant_id { get; set; }

        /// <summary>
        /// All fields are ints, so there is nothing to initialize.
        /// </summary>
        public qpaddcash() : base(ProtocolType.PROTOCOL_QPADDCASH)
        {

        }

        public override Protocol Clone()
        {
            return new qpaddcash()
               { 
                   Userid = Userid,
                   Cash = Cash,
                   Cash_after_discount = Cash_after_discount,
                   Merchant_id = Merchant_id,
           };
        }

        /// <summary>
        /// The order Userid, Cash, Cash_after_discount, Merchant_id is the wire layout, and
        /// Unmarshal depends on it.
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            os.Write(Userid);
            os.Write(Cash);
            os.Write(Cash_after_discount);
            os.Write(Merchant_id);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Userid = os.ReadInt32();
            Cash = os.ReadInt32();
            Cash_after_discount = os.ReadInt32();
            Merchant_id = os.ReadInt32();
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
