/*
 * Serializes a PROTOCOL_PSHOPLISTITEM message that mixes ints and single bytes. Marshal and
 * Unmarshal agree field by field, using the byte overloads for Listtype and L_listtype and the int
 * ones for the rest.
 */
namespace CSNetwork.Protocols
{
    public class pshoplistitem : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        public int Itemid { get; set; }
        /// <summary>
        /// Listtype is a byte, so it is written and read through the byte overloads rather than as
        /// an int.
        /// </summary>
        public byte Listtype { get; set; }
        public int Page_num { get; set; }

        public byte L_listtype { get; set; }

        public pshoplistitem() : base(ProtocolType.PROTOCOL_PSHOPLISTITEM)
        {

        }

        public override Protocol Clone()
        {
            return new pshoplistitem()
               { 
                   Roleid = Roleid,

                   Localsid = Localsid,
                   Itemid = Itemid,
                   Listtype = Listtype,
                   Page_num = Page_num,

                   L_listtype = L_listtype,
           };
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);

            os.Write(Localsid);
            os.Write(Itemid);
            os.Write(Listtype);
            os.Write(Page_num);

            // L_listtype is the last field on the wire, after Page_num.
            os.Write(L_listtype);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();

            Localsid = os.ReadInt32();
            Itemid = os.ReadInt32();
            // ReadByte here must match the byte Write of Listtype; reading an int instead would
            // shift every later field.
            Listtype = os.ReadByte();
            Page_num = os.ReadInt32();

            L_listtype = os.ReadByte();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            // Accepts sizes up to and including 128.
            return size <= 128;
        }
    }
}
