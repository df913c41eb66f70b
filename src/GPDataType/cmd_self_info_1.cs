using System.Runtime.InteropServices;

namespace CSNetwork.GPDataType
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct cmd_self_info_1
    {
        public int iExp;			//	current exp
        public int iSP;			//	current sp
        public int cid;            // the cid of the char.
        public A3DVECTOR3 pos;	// current position
        public ushort crc_e;	// equipment crc
        public ushort crc_c;	// cash ivtr crc
        public byte dir;			// current direction
        public byte level2;		// the second level
        /// <summary>
        /// state is signed, while GP_STATE_COUNTRY (0x80000000) is a uint. Test that bit through
        /// (uint)state.
        /// </summary>
        public int state;			// the current state
        public int state2;		//state2
    }
}
