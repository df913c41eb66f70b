/*
 * GM message of two ints, Gmroleid then Localsid, with SizePolicy allowing up to 64. Unmarshal
 * reads them back in the order Marshal writes them.
 */
namespace CSNetwork.Protocols
{
    public class gmonlinenum : Protocol
    {
        public int Gmroleid { get; set; }
        public int Localsid { get; set; }
        public gmonlinenum() : base(ProtocolType.PROTOCOL_GMONLINENUM) { }
        /// <summary>
        /// Copies both ints into a new instance.
        /// </summary>
        public override Protocol Clone()
        {
            return new gmonlinenum()
            {
                Gmroleid = Gmroleid,
                Localsid = Localsid,
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Gmroleid);
            os.Write(Localsid);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Gmroleid = os.ReadInt32();
            Localsid = os.ReadInt32();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 64;
    }
}
