/*
 * A flat record with an int id, a Vector3 position, a direction byte, two 16-bit checksums, a
 * second level byte and two int state words.
 */
using System.Numerics;

namespace CSNetwork.S2CCommand
{
    public struct CMD_InfoPlayer1
    {
        public int cid;
        /// <summary>
        /// A System.Numerics.Vector3, so the position is three floats.
        /// </summary>
        public Vector3 pos;
        public ushort crc_e;       //内容校验码
        public ushort crc_c;       //固定数据校验码
        public byte dir;
        public byte level2;        //转生等级
        public int state;          //主状态
        public int state2;         //辅助状态
    };
}
