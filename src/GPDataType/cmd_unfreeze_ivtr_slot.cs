using System.Runtime.InteropServices;

namespace CSNetwork.GPDataType
{
    /// <summary>
    /// Packed to 3 bytes, so index begins at offset 1, unaligned.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct cmd_unfreeze_ivtr_slot
    {
        public byte where;			//	NORMAL_ITEM Normal Item TRASH_ITEM Temple Item
        public ushort index;		//	Slot index
    }
}
