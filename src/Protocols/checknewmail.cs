using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 玩家查看是否有新邮件
    /// </summary>
    public class checknewmail : Protocol
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Roleid { get; set; } // ID

        /// <summary>
        /// 网关服务器给出的一个随机生成的jsp生成时的会话ID
        /// </summary>
        public int Localsid { get; set; } // 网关服务器给出的一个随机生成的jsp生成时的会话ID

        /// <summary>
        /// 初始化checknewmail协议实例
        /// </summary>
        public checknewmail() : base(ProtocolType.PROTOCOL_CHECKNEWMAIL) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new checknewmail() { Roleid = Roleid, Localsid = Localsid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Two ints, Roleid then Localsid. The order must match Unmarshal.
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
        /// The layout is the same as battlestatus and other two-int messages, so only the message
        /// type distinguishes them.
        /// </summary>
        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// Sizes above 32 are rejected.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 32; // 大小策略
    }
}
