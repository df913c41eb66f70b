/*
 * GM message of four ints in a fixed order: Gmroleid, Localsid, Gsid and Restart_time. Marshal and
 * Unmarshal use this order. Since every field is an int with no length-prefixed data, any
 * reordering on one side silently swaps values rather than failing.
 */
namespace CSNetwork.Protocols
{
    public class gmrestartserver : Protocol
    {
        public int Gmroleid { get; set; }
        public int Localsid { get; set; }
        public int Gsid { get; set; }
        public int Restart_time { get; set; }
        public gmrestartserver() : base(ProtocolType.PROTOCOL_GMRESTARTSERVER) { }
        /// <summary>
        /// All fields are ints, so this copy is a full clone.
        /// </summary>
        public override Protocol Clone()
        {
            return new gmrestartserver()
            {
                Gmroleid = Gmroleid,
                Localsid = Localsid,
                Gsid = Gsid,
                Restart_time = Restart_time,
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Gmroleid);
            os.Write(Localsid);
            os.Write(Gsid);
            os.Write(Restart_time);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Gmroleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Gsid = os.ReadInt32();
            Restart_time = os.ReadInt32();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 64;
    }
}
