/*
 * Carries Apply_type, Src_fid and Localsid, three ints serialized in that order.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class factionrelationrecvapply : Protocol
    {
        public int Apply_type { get; set; }
        public int Src_fid { get; set; }
        public int Localsid { get; set; }
        
        public factionrelationrecvapply() : base(ProtocolType.PROTOCOL_FACTIONRELATIONRECVAPPLY) 
        {
        }

        public override Protocol Clone()
        {
            return new factionrelationrecvapply(){Apply_type = Apply_type, Src_fid = Src_fid, Localsid = Localsid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Apply_type);
            os.Write(Src_fid);
            os.Write(Localsid);
        }

        /// <summary>
        /// The reads mirror Marshal exactly. Since every field is an int, a swapped pair would
        /// decode without error but with the wrong values.
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            Apply_type = os.ReadInt32();
            Src_fid = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// A size of 64 passes and 65 fails.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 64;
        }
    }
}
