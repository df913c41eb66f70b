/*
 * Serializes a PROTOCOL_PSHOPDRAWITEM message of two ints and one Octets block. Marshal writes
 * Roleid, Item_pos and Syncdata in that order, and Unmarshal reads them back in the same order.
 */
namespace CSNetwork.Protocols
{
    public class pshopdrawitem : Protocol
    {
        public int Roleid { get; set; }
        public int Item_pos { get; set; }
        public Octets Syncdata { get; set; }

        public pshopdrawitem() : base(ProtocolType.PROTOCOL_PSHOPDRAWITEM)
        {
            // An empty Octets gives Clone's Syncdata.ToArray() an object to call after default
            // construction.
            Syncdata = new Octets(0);
        }

        public override Protocol Clone()
        {
            return new pshopdrawitem()
               { 
                   Roleid = Roleid,
                   Item_pos = Item_pos,
                   Syncdata = new Octets(Syncdata.ToArray()),
           };
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Item_pos);
            os.Write(Syncdata);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Item_pos = os.ReadInt32();
            Syncdata = os.ReadOctets();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            // Accepts sizes up to and including 131072.
            return size <= 131072;
        }
    }
}
