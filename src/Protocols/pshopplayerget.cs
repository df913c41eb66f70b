/*
 * Serializes a PROTOCOL_PSHOPPLAYERGET message of two ints, Roleid then Master, in the order both
 * Marshal and Unmarshal use.
 */
namespace CSNetwork.Protocols
{
    public class pshopplayerget : Protocol
    {
        public int Roleid { get; set; }
        public int Master { get; set; }

        /// <summary>
        /// Both fields are ints, so nothing needs initializing here.
        /// </summary>
        public pshopplayerget() : base(ProtocolType.PROTOCOL_PSHOPPLAYERGET)
        {

        }

        public override Protocol Clone()
        {
            return new pshopplayerget()
               { 
                   Roleid = Roleid,
                   Master = Master,
           };
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Master);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Master = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            // True for 32 or less.
            return size <= 32;
        }
    }
}
