/*
 * Requests the king's command points using only the operator's role id, written and read as a
 * single 32-bit integer; unlike most requests here, it carries no session id.
 */
using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 获取国王的指挥点数
    /// </summary>
    public class countrybattlegetkingcommandpoint : Protocol
    {
        /// <summary>
        /// 操作者ID
        /// </summary>
        public int Roleid { get; set; } // 操作者ID

        /// <summary>
        /// 初始化countrybattlegetkingcommandpoint协议实例
        /// </summary>
        public countrybattlegetkingcommandpoint() : base(ProtocolType.PROTOCOL_COUNTRYBATTLEGETKINGCOMMANDPOINT) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new countrybattlegetkingcommandpoint() { Roleid = Roleid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
        }

        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// Allows sizes up to 64 even though the body is a single integer.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 64; // 大小策略
    }
}
