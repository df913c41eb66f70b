using System.Runtime.InteropServices;

namespace CSNetwork.GPDataType
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct cmd_object_stop_move
    {
        public int id;			//	the id of the object
        public A3DVECTOR3 dest;		//	the destination of the stop
        public short sSpeed;			//	move speed(m/s)
        /// <summary>
        /// Because dir is a byte, at most 256 distinct direction values can be expressed.
        /// </summary>
        public byte dir;				//	the direction of the object at destination
        public byte move_mode;	//	show if the object is running or walking
    };
}
