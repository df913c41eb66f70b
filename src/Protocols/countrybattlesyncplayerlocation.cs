/*
 * Reports a Domain_id for a role, with a Reason code and Localsid, as four ints. Marshal and
 * Unmarshal share the order Roleid, Domain_id, Reason, Localsid. Clone copies each field into a
 * fresh instance.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class countrybattlesyncplayerlocation : Protocol
    {
        public int Roleid { get; set; }
        public int Domain_id { get; set; }
        /// <summary>
        /// Reason is passed through untouched; this class checks no value.
        /// </summary>
        public int Reason { get; set; }
        public int Localsid { get; set; }
        
        public countrybattlesyncplayerlocation() : base(ProtocolType.PROTOCOL_COUNTRYBATTLESYNCPLAYERLOCATION) 
        {
        }

        public override Protocol Clone()
        {
            return new countrybattlesyncplayerlocation(){Roleid = Roleid, Domain_id = Domain_id, Reason = Reason, Localsid = Localsid};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Domain_id);
            os.Write(Reason);
            os.Write(Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Domain_id = os.ReadInt32();
            Reason = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// Caps the accepted size at 32: a size of 32 is allowed, and 33 is not.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 32;
        }
    }
}
