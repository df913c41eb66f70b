using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 国王下发冲锋令
    /// </summary>
    public class countrybattlekingassignassault : Protocol
    {
        /// <summary>
        /// 国王角色id
        /// </summary>
        public int King_roleid { get; set; } // 国王角色id

        /// <summary>
        /// 战场id
        /// </summary>
        public int Domain_id { get; set; } // 战场id

        /// <summary>
        /// 冲锋令类型 0-进攻 1-防守
        /// </summary>
        public byte Assault_type { get; set; } // 冲锋令类型 0-进攻 1-防守

        /// <summary>
        /// 初始化countrybattlekingassignassault协议实例
        /// </summary>
        public countrybattlekingassignassault() : base(ProtocolType.PROTOCOL_COUNTRYBATTLEKINGASSIGNASSAULT) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new countrybattlekingassignassault() { King_roleid = King_roleid, Domain_id = Domain_id, Assault_type = Assault_type };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Assault_type is a single byte written last, where 0 means attack and 1 means defend.
            os.Write(King_roleid);
            os.Write(Domain_id);
            os.Write(Assault_type);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Reads two ints, then the byte, in the same order as Marshal.
            King_roleid = os.ReadInt32();
            Domain_id = os.ReadInt32();
            // Byte values other than 0 and 1 are accepted here without checking.
            Assault_type = os.ReadByte();
        }

        /// <summary>
        /// Every field is fixed-width.
        /// </summary>
        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// The limit is 64.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 64; // 大小策略
    }
}
