/*
 * Serialises a single Roleid int: Marshal writes it and Unmarshal reads it back, and SizePolicy
 * accepts sizes up to 32.
 */
namespace CSNetwork.Protocols
{
    public class kegetstatus : Protocol
    {
        public int Roleid { get; set; }
        public kegetstatus() : base(ProtocolType.PROTOCOL_KEGETSTATUS) { }
        /// <summary>
        /// Returns a new instance with Roleid copied.
        /// </summary>
        public override Protocol Clone()
        {
            return new kegetstatus()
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
        public override bool SizePolicy(int size) => size <= 32;
    }
}
