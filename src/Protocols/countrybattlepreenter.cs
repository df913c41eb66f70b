using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 佛印通知游戏服务器玩家进入国战，或者战场的id更改
    /// </summary>
    public class countrybattlepreenter : Protocol
    {
        /// <summary>
        /// 战场id
        /// </summary>
        public int Battle_id { get; set; } // 战场id

        /// <summary>
        /// 操作者ID
        /// </summary>
        public int Roleid { get; set; } // 操作者ID

        /// <summary>
        /// 初始化countrybattlepreenter协议实例
        /// </summary>
        public countrybattlepreenter() : base(ProtocolType.PROTOCOL_COUNTRYBATTLEPREENTER) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new countrybattlepreenter() { Battle_id = Battle_id, Roleid = Roleid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Battle_id is written before Roleid, the reverse of most messages here. The reader
            // must keep this order.
            os.Write(Battle_id);
            os.Write(Roleid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Reads Battle_id first and Roleid second, matching Marshal.
            Battle_id = os.ReadInt32();
            Roleid = os.ReadInt32();
        }

        /// <summary>
        /// There is no session ID field in this message.
        /// </summary>
        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// The limit is 512.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 512; // 大小策略
    }
}
