namespace CSNetwork.S2CCommand
{
    /// <summary>
    /// The length may be 0 for an empty package and at most 0xFFFFFF, so it fits in 24 bits even
    /// though it is stored as a uint.
    /// </summary>
    public struct CMD_OwnInventoryInfo
    {
        public byte byPackage;      //包裹类型
        public byte ivtr_size;      //包裹容量
        public uint content_length; // 0 - 0xFFFFFF
        public byte[] content;      // package item 列表  保存数据时候签名 type + 内容
    };
}
