using System.Runtime.InteropServices;

namespace CSNetwork.GPDataType
{
    /// <summary>
    /// Pack = 1 places state directly after the two byte fields, with none of the alignment gap the
    /// default layout would insert.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct info_player_1
    {
        public int cid;
        public A3DVECTOR3 pos;
        public ushort crc_e;
        public ushort crc_c;
        public byte dir;
        public byte level2;
        public int state;
        public int state2;
    }
}
