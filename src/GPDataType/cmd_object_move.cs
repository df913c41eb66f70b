using System.Runtime.InteropServices;

namespace CSNetwork.GPDataType
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct cmd_object_move
    {
        public int id;			//	the id of the object
        public A3DVECTOR3 dest;		//	the destination of the move
        /// <summary>
        /// As a ushort, use_time tops out at 65535, whatever its unit.
        /// </summary>
        public ushort use_time;	//	the time of the move
        public short sSpeed;			//	move speed(m/s) 预留
        public byte move_mode;    // 如果为隐身，需增加 1  浮游 +2 飞行 +4
    };
}
