/*
 * Builds a fortress creation request from two int ids followed by three variable-length Octets
 * blobs: item cost, fortress info and sync data. The stream order is Roleid, Factionid, Item_cost,
 * Fortress_info, Syncdata. Clone gives each blob property of the copy a new Octets object built
 * from the original's bytes.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class createfactionfortress : Protocol
    {
        public int Roleid { get; set; }
        public int Factionid { get; set; }
        public Octets Item_cost { get; set; }
        public Octets Fortress_info { get; set; }
        public Octets Syncdata { get; set; }
        
        public createfactionfortress() : base(ProtocolType.PROTOCOL_CREATEFACTIONFORTRESS) 
        {
            // Each blob starts as an empty Octets so that Clone, which calls ToArray on all three,
            // does not throw on a message that was built but never filled.
            Item_cost = new Octets(0);
            Fortress_info = new Octets(0);
            Syncdata = new Octets(0);
        }

        public override Protocol Clone()
        {
            return new createfactionfortress(){Roleid = Roleid, Factionid = Factionid, Item_cost = new Octets(Item_cost.ToArray()), Fortress_info = new Octets(Fortress_info.ToArray()), Syncdata = new Octets(Syncdata.ToArray())};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Factionid);
            os.Write(Item_cost);
            os.Write(Fortress_info);
            os.Write(Syncdata);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Factionid = os.ReadInt32();
            Item_cost = os.ReadOctets();
            Fortress_info = os.ReadOctets();
            Syncdata = os.ReadOctets();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// Allows sizes up to 131071, one less than the 131072 accepted by
        /// factionfortresschallenge.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 131071;
        }
    }
}
