/*
 * Carries Roleid and Begin for a fortress list request, both written and read as ints in that
 * order.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class factionfortresslist : Protocol
    {
        public int Roleid { get; set; }
        /// <summary>
        /// Begin is passed through unchecked, so a negative value serializes like any other int.
        /// </summary>
        public int Begin { get; set; }
        
        public factionfortresslist() : base(ProtocolType.PROTOCOL_FACTIONFORTRESSLIST) 
        {
        }

        public override Protocol Clone()
        {
            return new factionfortresslist(){Roleid = Roleid, Begin = Begin};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Begin);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Begin = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        /// <summary>
        /// The cap is 64, inclusive.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 64;
        }
    }
}
