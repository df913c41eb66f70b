using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 通知游戏服务器队员离队（内域）
    /// </summary>
    public class autoteamplayerleave : Protocol
    {
        /// <summary>
        /// 队长ID
        /// </summary>
        public int Roleid { get; set; } // 队长ID

        /// <summary>
        /// 原因
        /// </summary>
        public byte Reason { get; set; } // 原因

        /// <summary>
        /// 网络会话ID
        /// </summary>
        public int Localsid { get; set; } // 网络会话ID

        /// <summary>
        /// 初始化autoteamplayerleave协议实例
        /// </summary>
        public autoteamplayerleave() : base(ProtocolType.PROTOCOL_AUTOTEAMPLAYERLEAVE) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new autoteamplayerleave() { Roleid = Roleid, Reason = Reason, Localsid = Localsid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Fields are written in a fixed order, and Unmarshal reads them back in that same
            // order. Reordering, adding or changing the type of any field here must be mirrored
            // there, or the receiver will misread every later field.
            os.Write(Roleid);
            os.Write(Reason);
            os.Write(Localsid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Reads Roleid, Reason and Localsid in the same order and with the same types that
            // Marshal writes them.
            Roleid = os.ReadInt32();
            Reason = os.ReadByte();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// Encoded sizes up to 32 are accepted and larger ones are rejected. Adding fields may need
        /// this bound raised.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 32; // 大小策略
    }
}
