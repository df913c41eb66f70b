/*
 * Carries Faction_id and Score as ints, two counts as shorts and a Can_get_bonus byte. Each width
 * has its own reader. Unmarshal must pair ReadInt32, ReadInt16 and ReadByte with the property
 * types, in the same order that Marshal writes them.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class factionresourcebattleplayerqueryresult : Protocol
    {
        public int Faction_id { get; set; }
        public int Score { get; set; }
        /// <summary>
        /// As shorts, both counts range from -32768 to 32767. Storing a larger count requires an
        /// explicit cast, which wraps the value in the default unchecked context.
        /// </summary>
        public short Rob_horse_count { get; set; }
        public short Rob_resource_count { get; set; }
        public byte Can_get_bonus { get; set; }
        
        public factionresourcebattleplayerqueryresult() : base(ProtocolType.PROTOCOL_FACTIONRESOURCEBATTLEPLAYERQUERYRESULT) 
        {
        }

        public override Protocol Clone()
        {
            return new factionresourcebattleplayerqueryresult(){Faction_id = Faction_id, Score = Score, Rob_horse_count = Rob_horse_count, Rob_resource_count = Rob_resource_count, Can_get_bonus = Can_get_bonus};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Faction_id);
            os.Write(Score);
            os.Write(Rob_horse_count);
            os.Write(Rob_resource_count);
            os.Write(Can_get_bonus);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Faction_id = os.ReadInt32();
            Score = os.ReadInt32();
            Rob_horse_count = os.ReadInt16();
            Rob_resource_count = os.ReadInt16();
            Can_get_bonus = os.ReadByte();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// A size of 65536 is allowed and 65537 is not.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 65536;
        }
    }
}
