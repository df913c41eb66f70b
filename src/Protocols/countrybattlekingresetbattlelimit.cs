/*
 * Carries the king's role id, a battlefield id and an operation byte, written and read in that
 * order as two 32-bit integers and one byte. The Op field's own comment gives 0 for add and 1 for
 * delete. The code itself does not check the value, so any other byte passes through unchanged.
 */
using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 批准|取消战场列表
    /// </summary>
    public class countrybattlekingresetbattlelimit : Protocol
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
        /// 0--表示添加，1--表示删除
        /// </summary>
        public byte Op { get; set; } // 0--表示添加，1--表示删除

        /// <summary>
        /// 初始化countrybattlekingresetbattlelimit协议实例
        /// </summary>
        public countrybattlekingresetbattlelimit() : base(ProtocolType.PROTOCOL_COUNTRYBATTLEKINGRESETBATTLELIMIT) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new countrybattlekingresetbattlelimit() { King_roleid = King_roleid, Domain_id = Domain_id, Op = Op };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            os.Write(King_roleid);
            os.Write(Domain_id);
            os.Write(Op);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            King_roleid = os.ReadInt32();
            Domain_id = os.ReadInt32();
            // Op is read as a raw byte, so a value of 2 is stored as 2 without any range check.
            Op = os.ReadByte();
        }

        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// Permits sizes up to 512, well above what three fixed fields need.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 512; // 大小策略
    }
}
