/*
 * Carries a user id and a byte string holding that user's machine information, written and read in
 * that order. The constructor starts the byte string empty, and Clone copies its bytes into a new
 * Octets, so the clone holds its own object.
 */
using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 从客户端收集机器信息
    /// </summary>
    public class collectclientmachineinfo : Protocol
    {
        /// <summary>
        /// 目标玩家ID
        /// </summary>
        public int Userid { get; set; } // 目标玩家ID

        /// <summary>
        /// 目标玩家机器信息字符串
        /// </summary>
        public Octets Machineinfo { get; set; } // 目标玩家机器信息字符串

        /// <summary>
        /// 初始化collectclientmachineinfo协议实例
        /// </summary>
        public collectclientmachineinfo() : base(ProtocolType.PROTOCOL_COLLECTCLIENTMACHINEINFO) { Machineinfo = new Octets(0); }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new collectclientmachineinfo() { Userid = Userid, Machineinfo = new Octets(Machineinfo.ToArray()) };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            os.Write(Userid);
            os.Write(Machineinfo);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            Userid = os.ReadInt32();
            Machineinfo = os.ReadOctets();
        }

        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// The limit of 2048 is the largest among these protocols, leaving room for the machine
        /// information string.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 2048; // 大小策略
    }
}
