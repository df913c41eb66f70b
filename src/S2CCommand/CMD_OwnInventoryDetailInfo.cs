namespace CSNetwork.S2CCommand
{
    /// <summary>
    /// content_length is expected above 0 and below 0xFFFFFF; content holds an item list, signed as
    /// type plus content when saved.
    /// </summary>
    public struct CMD_OwnInventoryDetailInfo
    {
        public byte byPackage;
        public byte ivtr_size;
        public uint content_length;        //约定 大于0 但是小于 0XFFFFFF
        public byte[] content;    // 类型是一个 item 列表  保存数据时候签名 类型+内容
    };
}
