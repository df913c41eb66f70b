/*
 * Byte-packed 6-byte layout (1+1+4): an inventory index, an equipment index and a uint amount,
 * visible only inside this assembly.
 */
using System;
using System.Runtime.InteropServices;

namespace CSNetwork.GPDataType
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct cmd_move_equip_item
    { 
        public byte index_inv;  	//	背包物品位置(Array)
        public byte index_equip;	//	装备位置(Array)
        public uint amount;		    //	range(num))
    };
}
