using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 取消排队(这条只是告诉GS把该玩家的状态设置成离开排队时的状，并不把该玩家的域内setid发给GS，不能把该玩家转移到离开排队时的域服务器)
    /// </summary>
    public class cancelwaitqueue : Protocol
    {
        /// <summary>
        /// 帐号ID
        /// </summary>
        public int Userid { get; set; } // 帐号ID

        /// <summary>
        /// 网络会话ID
        /// </summary>
        public int Localsid { get; set; } // 网络会话ID

        /// <summary>
        /// 网络会话ID
        /// </summary>
        public int L_localsid { get; set; } // 网络会话ID

        /// <summary>
        /// 初始化cancelwaitqueue协议实例
        /// </summary>
        public cancelwaitqueue() : base(ProtocolType.PROTOCOL_CANCELWAITQUEUE) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new cancelwaitqueue() { Userid = Userid, Localsid = Localsid, L_localsid = L_localsid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Localsid and L_localsid are both ints. Their relative order must match Unmarshal, or
            // the two session IDs are exchanged without any error.
            os.Write(Userid);
            os.Write(Localsid);
            os.Write(L_localsid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Mirrors Marshal field for field.
            Userid = os.ReadInt32();
            Localsid = os.ReadInt32();
            L_localsid = os.ReadInt32();
        }

        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// Sizes up to 128 pass. The content is fixed-width, so this bound is never the limiting
        /// factor.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 128; // 大小策略
    }
}
