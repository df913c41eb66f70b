using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 进入指定副本
    /// </summary>
    public class battleenter : Protocol
    {
        /// <summary>
        /// 操作者ID
        /// </summary>
        public int Roleid { get; set; } // 操作者ID

        /// <summary>
        /// 副本的ID
        /// </summary>
        public int Battle_id { get; set; } // 副本的ID

        /// <summary>
        /// 网关服务器给出的一个随机生成的jsp生成时的会话ID
        /// </summary>
        public int Localsid { get; set; } // 网关服务器给出的一个随机生成的jsp生成时的会话ID

        /// <summary>
        /// 初始化battleenter协议实例
        /// </summary>
        public battleenter() : base(ProtocolType.PROTOCOL_BATTLEENTER) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new battleenter() { Roleid = Roleid, Battle_id = Battle_id, Localsid = Localsid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Battle_id is an int here, unlike the short Id in battlechallenge. The two messages
            // must not share serialization code.
            os.Write(Roleid);
            os.Write(Battle_id);
            os.Write(Localsid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Reads in the same order and with the same widths as Marshal.
            Roleid = os.ReadInt32();
            Battle_id = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// The size limit is 32. There is no variable-length field, so the size never depends on
        /// the values.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 32; // 大小策略
    }
}
