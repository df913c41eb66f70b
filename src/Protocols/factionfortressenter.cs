/*
 * Carries Roleid, Factionid and Dst_factionid, three ints handled in that order by Marshal,
 * Unmarshal and Clone.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class factionfortressenter : Protocol
    {
        public int Roleid { get; set; }
        public int Factionid { get; set; }
        public int Dst_factionid { get; set; }
        
        public factionfortressenter() : base(ProtocolType.PROTOCOL_FACTIONFORTRESSENTER) 
        {
        }

        public override Protocol Clone()
        {
            return new factionfortressenter(){Roleid = Roleid, Factionid = Factionid, Dst_factionid = Dst_factionid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Factionid);
            os.Write(Dst_factionid);
        }

        /// <summary>
        /// All three fields are ints, so a slip in read order would swap Factionid and
        /// Dst_factionid without raising any error.
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Factionid = os.ReadInt32();
            Dst_factionid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// The cap of 64 is inclusive.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 64;
        }
    }
}
