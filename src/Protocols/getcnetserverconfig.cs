/*
 * Serialises a single Roleid int: Marshal writes it and Unmarshal reads it back, and SizePolicy
 * accepts sizes up to 512.
 */
namespace CSNetwork.Protocols
{
    public class getcnetserverconfig : Protocol
    {
        public int Roleid { get; set; }
        public getcnetserverconfig() : base(ProtocolType.PROTOCOL_GETCNETSERVERCONFIG) { }
        /// <summary>
        /// Copies the one field into a new instance.
        /// </summary>
        public override Protocol Clone()
        {
            return new getcnetserverconfig()
            {
                Roleid = Roleid,
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 512;
    }
}
