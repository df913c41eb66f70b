/*
 * Serializes a PROTOCOL_PSHOPLIST message of three ints (Roleid, Localsid, Shoptype), written and
 * read in that fixed order.
 */
namespace CSNetwork.Protocols
{
    public class pshoplist : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        public int Shoptype { get; set; }

        /// <summary>
        /// There are no Octets properties here, so the constructor has nothing to initialize.
        /// </summary>
        public pshoplist() : base(ProtocolType.PROTOCOL_PSHOPLIST)
        {

        }

        public override Protocol Clone()
        {
            return new pshoplist()
               { 
                   Roleid = Roleid,

                   Localsid = Localsid,
                   Shoptype = Shoptype,
           };
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);

            os.Write(Localsid);
            os.Write(Shoptype);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();

            Localsid = os.ReadInt32();
            Shoptype = os.ReadInt32();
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
