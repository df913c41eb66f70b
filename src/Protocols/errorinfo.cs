/*
 * Reports an error as an int Errcode followed by an Info blob of any length, serialized in that
 * order.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class errorinfo : Protocol
    {
        public int Errcode { get; set; }
        public Octets Info { get; set; }
        
        public errorinfo() : base(ProtocolType.PROTOCOL_ERRORINFO) 
        {
            // Info starts empty so that Clone's ToArray call has an object to work on.
            Info = new Octets(0);
        }

        public override Protocol Clone()
        {
            return new errorinfo(){Errcode = Errcode, Info = new Octets(Info.ToArray())};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Errcode);
            os.Write(Info);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Errcode = os.ReadInt32();
            Info = os.ReadOctets();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// 256 is inclusive and 257 fails, which also bounds how long Info can be.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 256;
        }
    }
}
