/*
 * Describes one item in a package slot: its type, its expiry, its state, its count, a 16-bit
 * checksum and a content payload of variable length.
 */
namespace CSNetwork.S2CCommand
{
    public struct CMD_OwnItemInfo
    {
        public byte byPackage;      //包裹类型 eItemInventory
        public byte bySlot;         //包裹位置
        public int type;
        public int expire_date;     //0-permanently valid
        public int state;           //附加数据部分的状态
        public uint count;
        public ushort crc;
        /// <summary>
        /// This field is a ushort, so the length it gives can be at most 65535 bytes.
        /// </summary>
        public ushort content_length;
        public byte[] content;
    };
}
