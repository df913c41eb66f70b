/*
 * Carries only Roleid, which Marshal writes and Unmarshal reads back as one int.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class factionfortressbattlelist : Protocol
    {
        public int Roleid { get; set; }
        
        public factionfortressbattlelist() : base(ProtocolType.PROTOCOL_FACTIONFORTRESSBATTLELIST) 
        {
        }

        public override Protocol Clone()
        {
            return new factionfortressbattlelist(){Roleid = Roleid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// With a single field the allowance is small: 16 passes and 17 fails.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 16;
        }
    }
}
