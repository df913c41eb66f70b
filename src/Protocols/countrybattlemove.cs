using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 在战场地图上移动
    /// </summary>
    public class countrybattlemove : Protocol
    {
        /// <summary>
        /// 操作者ID
        /// </summary>
        public int Roleid { get; set; } // 操作者ID

        /// <summary>
        /// 目的地坐标id对应的关键点位置
        /// </summary>
        public int Dest { get; set; } // 目的地坐标id对应的关键点位置

        /// <summary>
        /// 服务器的会话ID
        /// </summary>
        public int Localsid { get; set; } // 服务器的会话ID

        /// <summary>
        /// 初始化countrybattlemove协议实例
        /// </summary>
        public countrybattlemove() : base(ProtocolType.PROTOCOL_COUNTRYBATTLEMOVE) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new countrybattlemove() { Roleid = Roleid, Dest = Dest, Localsid = Localsid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Dest lies between the role ID and the session ID. All three are ints, so misordering
            // is not detected.
            os.Write(Roleid);
            os.Write(Dest);
            os.Write(Localsid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Mirrors Marshal.
            Roleid = os.ReadInt32();
            Dest = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        /// <summary>
        /// Every field is fixed-width.
        /// </summary>
        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// Sizes above 32 are rejected.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 32; // 大小策略
    }
}
