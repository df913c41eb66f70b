using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 获取国战积分情况
    /// </summary>
    public class countrybattlegetscore : Protocol
    {
        /// <summary>
        /// 操作者ID
        /// </summary>
        public int Roleid { get; set; } // 操作者ID

        /// <summary>
        /// 服务器的会话ID
        /// </summary>
        public int Localsid { get; set; } // 服务器的会话ID

        /// <summary>
        /// 初始化countrybattlegetscore协议实例
        /// </summary>
        public countrybattlegetscore() : base(ProtocolType.PROTOCOL_COUNTRYBATTLEGETSCORE) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new countrybattlegetscore() { Roleid = Roleid, Localsid = Localsid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Roleid then Localsid.
            os.Write(Roleid);
            os.Write(Localsid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Mirrors Marshal.
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        /// <summary>
        /// Every field is fixed-width.
        /// </summary>
        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// Sizes above 16 are rejected.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 16; // 大小策略
    }
}
