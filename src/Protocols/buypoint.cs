using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 购买点卡
    /// </summary>
    public class buypoint : Protocol
    {
        /// <summary>
        /// 帐号ID
        /// </summary>
        public int Roleid { get; set; } // 帐号ID

        /// <summary>
        /// 网络会话ID
        /// </summary>
        public int Localsid { get; set; } // 网络会话ID

        /// <summary>
        /// id
        /// </summary>
        public int Sellid { get; set; } // id

        /// <summary>
        /// 卖者ID
        /// </summary>
        public int Seller { get; set; } // 卖者ID

        /// <summary>
        /// 初始化buypoint协议实例
        /// </summary>
        public buypoint() : base(ProtocolType.PROTOCOL_BUYPOINT) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new buypoint() { Roleid = Roleid, Localsid = Localsid, Sellid = Sellid, Seller = Seller };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Four ints in fixed order. Sellid and Seller have the same type, so swapping them
            // here would still decode without error but give wrong values.
            os.Write(Roleid);
            os.Write(Localsid);
            os.Write(Sellid);
            os.Write(Seller);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Must read in exactly the order Marshal writes. A mismatch is not detected, because
            // every field is an int.
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Sellid = os.ReadInt32();
            Seller = os.ReadInt32();
        }

        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// The limit of 128 is generous for four fixed ints and leaves room for more fields.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 128; // 大小策略
    }
}
