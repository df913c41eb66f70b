/*
 * Carries Pre_apply_type, an Agree byte, Src_fid and Localsid. Marshal, Unmarshal and Clone all
 * cover these four fields in that order.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class factionrelationrecvreply : Protocol
    {
        public int Pre_apply_type { get; set; }
        /// <summary>
        /// Agree is a single byte placed between two ints on the stream, so Marshal's byte write
        /// and Unmarshal's ReadByte must stay paired at this position.
        /// </summary>
        public byte Agree { get; set; }
        public int Src_fid { get; set; }
        public int Localsid { get; set; }
        
        public factionrelationrecvreply() : base(ProtocolType.PROTOCOL_FACTIONRELATIONRECVREPLY) 
        {
        }

        public override Protocol Clone()
        {
            return new factionrelationrecvreply(){Pre_apply_type = Pre_apply_type, Agree = Agree, Src_fid = Src_fid, Localsid = Localsid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Pre_apply_type);
            os.Write(Agree);
            os.Write(Src_fid);
            os.Write(Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Pre_apply_type = os.ReadInt32();
            Agree = os.ReadByte();
            Src_fid = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// The cap is 64, so 65 fails.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 64;
        }
    }
}
