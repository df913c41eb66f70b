/*
 * Carries Retcode, Operater, a variable-length Newname blob and Localsid. The blob comes before
 * Localsid, so Unmarshal must finish reading Newname before it can reach the final int.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class factionrenameannounce : Protocol
    {
        public int Retcode { get; set; }
        public int Operater { get; set; }
        public Octets Newname { get; set; }
        public int Localsid { get; set; }
        
        public factionrenameannounce() : base(ProtocolType.PROTOCOL_FACTIONRENAMEANNOUNCE) 
        {
            // Newname starts empty so that Clone's ToArray call succeeds on a message that has not
            // been filled.
            Newname = new Octets(0);
        }

        public override Protocol Clone()
        {
            return new factionrenameannounce(){Retcode = Retcode, Operater = Operater, Newname = new Octets(Newname.ToArray()), Localsid = Localsid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Retcode);
            os.Write(Operater);
            os.Write(Newname);
            os.Write(Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Retcode = os.ReadInt32();
            Operater = os.ReadInt32();
            Newname = os.ReadOctets();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// Caps the size at 128 inclusive, which also bounds how long Newname can be.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 128;
        }
    }
}
