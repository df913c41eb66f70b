/*
 * Sends Roleid, Factionid and Target_factionid as ints, followed by a variable-length Syncdata
 * blob. Clone gives the copy a new Octets built from Syncdata's bytes rather than the same
 * instance.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class factionfortresschallenge : Protocol
    {
        public int Roleid { get; set; }
        public int Factionid { get; set; }
        public int Target_factionid { get; set; }
        public Octets Syncdata { get; set; }
        
        public factionfortresschallenge() : base(ProtocolType.PROTOCOL_FACTIONFORTRESSCHALLENGE) 
        {
            // Syncdata starts empty so that Clone's ToArray call works on a freshly constructed
            // instance.
            Syncdata = new Octets(0);
        }

        public override Protocol Clone()
        {
            return new factionfortresschallenge(){Roleid = Roleid, Factionid = Factionid, Target_factionid = Target_factionid, Syncdata = new Octets(Syncdata.ToArray())};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Factionid);
            os.Write(Target_factionid);
            os.Write(Syncdata);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Factionid = os.ReadInt32();
            Target_factionid = os.ReadInt32();
            Syncdata = os.ReadOctets();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// At 131072 this is the largest cap among these messages; a size of 131073 fails.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 131072;
        }
    }
}
