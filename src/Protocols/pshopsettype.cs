/*
 * Serializes a PROTOCOL_PSHOPSETTYPE message of two ints, Roleid then Newtype, in the same order
 * for writing and reading.
 */
namespace CSNetwork.Protocols
{
    public class pshopsettype : Protocol
    {
        public int Roleid { get; set; }
        public int Newtype { get; set; }

        /// <summary>
        /// Only ints here, so the constructor body is empty.
        /// </summary>
        public pshopsettype() : base(ProtocolType.PROTOCOL_PSHOPSETTYPE)

        {

        }

        public override Protocol Clone()
        {
            return new pshopsettype()
               { 
                   Roleid = Roleid,

                   Newtype = Newtype,
           };
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);

            os.Write(Newtype);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();

            Newtype = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            // True for 32 or less and false from 33 upward.
            return size <= 32;
        }
    }
}
