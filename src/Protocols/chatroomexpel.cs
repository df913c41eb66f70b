using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 房主开除成员
    /// </summary>
    public class chatroomexpel : Protocol
    {
        /// <summary>
        /// 房间ID
        /// </summary>
        public short Roomid { get; set; } // 房间ID

        /// <summary>
        /// 成员
        /// </summary>
        public int Roleid { get; set; } // 成员

        /// <summary>
        /// 房主
        /// </summary>
        public int Owner { get; set; } // 房主

        /// <summary>
        /// 网络会话ID
        /// </summary>
        public int Localsid { get; set; } // 网络会话ID

        /// <summary>
        /// 初始化chatroomexpel协议实例
        /// </summary>
        public chatroomexpel() : base(ProtocolType.PROTOCOL_CHATROOMEXPEL) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new chatroomexpel() { Roomid = Roomid, Roleid = Roleid, Owner = Owner, Localsid = Localsid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Roomid is a short and the rest are ints. The widths must match the reads in
            // Unmarshal.
            os.Write(Roomid);
            os.Write(Roleid);
            os.Write(Owner);
            os.Write(Localsid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Roleid is the member and Owner is the room owner. Both are ints, so swapping them
            // would not fail but would reverse their roles.
            Roomid = os.ReadInt16();
            Roleid = os.ReadInt32();
            Owner = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        /// <summary>
        /// Every field is fixed-width.
        /// </summary>
        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// Sizes are limited to 32.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 32; // 大小策略
    }
}
