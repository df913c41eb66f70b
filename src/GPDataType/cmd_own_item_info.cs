using System.Runtime.InteropServices;

namespace CSNetwork.GPDataType
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct cmd_own_item_info
    {
        public byte	byPackage;		// package index 装备装是否是装备给自己看的背包
        public byte bySlot;			// slot index		格子的索引
        public int	type;				// item type	物品的类型ID
        public int	expire_date;		// item expire time 物品的过期时间
        public int	state;			// item state		装备状态 - 属于SLOT_TYPE
        public uint count;				// item count 物品个数
        public ushort crc;				// item crc		物品CRC
        public ushort content_length; // content's length	属性的数据长度
        /// <summary>
        /// This is an array reference, not inline bytes, so the record cannot be read straight from
        /// a buffer. content_length, at most 65535, gives the byte count.
        /// </summary>
        public byte[]	content;		// item contents	物品的扩展数据属性
    };
}
