/*
 * A message of two Int32 fields, Roleid and Localsid, serialized in that order. Clone copies both
 * values into a new instance.
 */
using System;

namespace CSNetwork.Protocols
{
    public class tankbattleplayergetrank : Protocol
    {
        public Int32 Roleid { get; set; }
        public Int32 Localsid { get; set; }

        public tankbattleplayergetrank() : base(ProtocolType.PROTOCOL_TANKBATTLEPLAYERGETRANK)
        {
        }

        public override Protocol Clone()
        {
            var copy = new tankbattleplayergetrank();
            copy.Roleid = this.Roleid;
            copy.Localsid = this.Localsid;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // The order here is mirrored by Unmarshal.
            os.Write(this.Roleid);
            os.Write(this.Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            this.Roleid = os.ReadInt32();
            this.Localsid = os.ReadInt32();
        }

        public override int PriorPolicy() { return 1; }
        /// <summary>
        /// Size limit check: 64 passes and 65 fails.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 64; }
    }
}
