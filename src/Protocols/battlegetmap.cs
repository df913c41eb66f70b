using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 取得地图信息
    /// </summary>
    public class battlegetmap : Protocol
    {
        /// <summary>
        /// 操作者ID
        /// </summary>
        public int Roleid { get; set; } // 操作者ID

        /// <summary>
        /// 网关服务器给出的一个随机生成的jsp生成时的会话ID
        /// </summary>
        public int Localsid { get; set; } // 网关服务器给出的一个随机生成的jsp生成时的会话ID

        /// <summary>
        /// 初始化battlegetmap协议实例
        /// </summary>
        public battlegetmap() : base(ProtocolType.PROTOCOL_BATTLEGETMAP) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new battlegetmap() { Roleid = Roleid, Localsid = Localsid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Only two ints are written. The peer must expect exactly this pair in this order.
            os.Write(Roleid);
            os.Write(Localsid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Must stay in step with Marshal: Roleid first, then Localsid.
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// The limit is 16, the tightest used by these messages. Adding any field will likely need
        /// this bound raised.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 16; // 大小策略
    }
}
