/*
 * Byte-packed 10-byte layout (1+1+4+4) pairing an inventory index and an equipment index, each
 * with its own uint count.
 */
using System;
using System.Runtime.InteropServices;

namespace CSNetwork.GPDataType
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct cmd_equip_item
    {
        public byte index_inv;		//	裹袱Γ畍(Array)
        public byte index_equip;		//	撩(Array)
        public uint count_inv;		//	range(num))
        public uint count_equip;		//	range(num))
    };
}
