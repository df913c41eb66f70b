using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 发挑战备选地图列表的请求。此协议的网关服务器发送给给玩家所在的gameserver的，而不是发给游戏服务器
    /// </summary>
    public class battlechallengemap : Protocol
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Roleid { get; set; } // ID

        /// <summary>
        /// 帮派ID
        /// </summary>
        public int Factionid { get; set; } // 帮派ID

        /// <summary>
        /// 网关服务器给出的一个随机生成的jsp生成时的会话ID
        /// </summary>
        public int Localsid { get; set; } // 网关服务器给出的一个随机生成的jsp生成时的会话ID

        /// <summary>
        /// 初始化battlechallengemap协议实例
        /// </summary>
        public battlechallengemap() : base(ProtocolType.PROTOCOL_BATTLECHALLENGEMAP) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new battlechallengemap() { Roleid = Roleid, Factionid = Factionid, Localsid = Localsid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // The order is Roleid, Factionid, Localsid. It must match Unmarshal one to one,
            // because the stream carries no field names or tags.
            os.Write(Roleid);
            os.Write(Factionid);
            os.Write(Localsid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Mirrors Marshal. Any change to the field list must be made in both methods and in
            // Clone.
            Roleid = os.ReadInt32();
            Factionid = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// Sizes above 32 are rejected. All three fields are fixed-width, so the encoded size is
        /// the same for every instance.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 32; // 大小策略
    }
}
