using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 获取限制进入战场的角色列表
    /// </summary>
    public class countrybattlegetbattlelimit : Protocol
    {
        /// <summary>
        /// 操作者ID
        /// </summary>
        public int Roleid { get; set; } // 操作者ID

        /// <summary>
        /// 战场ID
        /// </summary>
        public int Domain_id { get; set; } // 战场ID

        /// <summary>
        /// 初始化countrybattlegetbattlelimit协议实例
        /// </summary>
        public countrybattlegetbattlelimit() : base(ProtocolType.PROTOCOL_COUNTRYBATTLEGETBATTLELIMIT) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new countrybattlegetbattlelimit() { Roleid = Roleid, Domain_id = Domain_id };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Two ints in fixed order. This message has no Localsid.
            os.Write(Roleid);
            os.Write(Domain_id);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Mirrors Marshal.
            Roleid = os.ReadInt32();
            Domain_id = os.ReadInt32();
        }

        /// <summary>
        /// The layout is two ints, the same as many other messages, so decoding relies on the
        /// message type.
        /// </summary>
        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// The size limit is 512.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 512; // 大小策略
    }
}
