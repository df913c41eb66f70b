using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 请求聊天室花名册
    /// </summary>
    public class chatroomlist : Protocol
    {
        /// <summary>
        /// 起始的房间ID
        /// </summary>
        public short Begin { get; set; } // 起始的房间ID

        /// <summary>
        /// 是否向后查找
        /// </summary>
        public byte Reverse { get; set; } // 是否向后查找

        /// <summary>
        /// 网络会话ID
        /// </summary>
        public int Localsid { get; set; } // 网络会话ID

        /// <summary>
        /// 初始化chatroomlist协议实例
        /// </summary>
        public chatroomlist() : base(ProtocolType.PROTOCOL_CHATROOMLIST) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new chatroomlist() { Begin = Begin, Reverse = Reverse, Localsid = Localsid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Begin is a short and Reverse is a single byte, written before Localsid. The widths
            // must match the reads.
            os.Write(Begin);
            os.Write(Reverse);
            os.Write(Localsid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Reads Int16, then a byte, then Int32, in the same order as Marshal.
            Begin = os.ReadInt16();
            Reverse = os.ReadByte();
            Localsid = os.ReadInt32();
        }

        /// <summary>
        /// Reverse is carried as a byte rather than a bool, so its value is passed on as sent.
        /// </summary>
        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// Limit of 16. Every field is fixed-width.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 16; // 大小策略
    }
}
