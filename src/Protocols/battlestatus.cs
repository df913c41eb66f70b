using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 获取帮会头像辖区攻防状态信息
    /// </summary>
    public class battlestatus : Protocol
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
        /// 初始化battlestatus协议实例
        /// </summary>
        public battlestatus() : base(ProtocolType.PROTOCOL_BATTLESTATUS) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new battlestatus() { Roleid = Roleid, Localsid = Localsid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Two ints in fixed order. The layout is the same as battlegetmap, but the message
            // type set in the constructor tells the two apart.
            os.Write(Roleid);
            os.Write(Localsid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Mirrors Marshal. Swapping these reads would silently swap the role and session IDs.
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// Sizes above 16 are rejected. Grow this bound if fields are added.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 16; // 大小策略
    }
}
