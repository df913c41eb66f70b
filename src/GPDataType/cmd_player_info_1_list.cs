/*
 * Byte-packed three-byte layout: a ushort player count followed by one byte.
 */
using System.Runtime.InteropServices;

namespace CSNetwork.GPDataType {
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct cmd_player_info_1_list {
        public ushort count;		// count of player info(1)
        public byte placeholder;
    }
}
