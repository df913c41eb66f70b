using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 游戏客户端离开聊天室
    /// </summary>
    public class chatroomleave : Protocol
    {
        /// <summary>
        /// 房间ID
        /// </summary>
        public short Roomid { get; set; } // 房间ID

        /// <summary>
        /// 退出的玩家
        /// </summary>
        public int Roleid { get; set; } // 退出的玩家

        /// <summary>
        /// 网络会话ID
        /// </summary>
        public int Localsid { get; set; } // 网络会话ID

        /// <summary>
        /// 初始化chatroomleave协议实例
        /// </summary>
        public chatroomleave() : base(ProtocolType.PROTOCOL_CHATROOMLEAVE) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new chatroomleave() { Roomid = Roomid, Roleid = Roleid, Localsid = Localsid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Short Roomid, then two ints. The order must match Unmarshal.
            os.Write(Roomid);
            os.Write(Roleid);
            os.Write(Localsid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Mirrors Marshal.
            Roomid = os.ReadInt16();
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        /// <summary>
        /// All fields are fixed-width, so the size does not change between instances.
        /// </summary>
        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// Sizes above 16 are rejected.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 16; // 大小策略
    }
}
