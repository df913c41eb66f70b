using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 创建聊天室
    /// </summary>
    public class chatroomcreate : Protocol
    {
        /// <summary>
        /// 房主(自动成为owner)
        /// </summary>
        public int Roleid { get; set; } // 房主(自动成为owner)

        /// <summary>
        /// 主题
        /// </summary>
        public Octets Subject { get; set; } // 主题

        /// <summary>
        /// 容量(人数)
        /// </summary>
        public short Capacity { get; set; } // 容量(人数)

        /// <summary>
        /// 密码
        /// </summary>
        public Octets Password { get; set; } // 密码

        /// <summary>
        /// 网络会话ID
        /// </summary>
        public int Localsid { get; set; } // 网络会话ID

        /// <summary>
        /// 初始化chatroomcreate协议实例
        /// </summary>
        public chatroomcreate() : base(ProtocolType.PROTOCOL_CHATROOMCREATE) { Subject = new Octets(0); Password = new Octets(0); }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new chatroomcreate() { Roleid = Roleid, Subject = new Octets(Subject.ToArray()), Capacity = Capacity, Password = new Octets(Password.ToArray()), Localsid = Localsid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Subject and Password are variable-length. Capacity, a short, sits between them, so
            // its offset depends on the subject length.
            os.Write(Roleid);
            os.Write(Subject);
            os.Write(Capacity);
            os.Write(Password);
            os.Write(Localsid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Must read Subject, Capacity (Int16) and Password in exactly this order.
            Roleid = os.ReadInt32();
            Subject = os.ReadOctets();
            Capacity = os.ReadInt16();
            Password = os.ReadOctets();
            Localsid = os.ReadInt32();
        }

        /// <summary>
        /// Clone creates new Octets for Subject and Password, so the copy does not share their byte
        /// arrays.
        /// </summary>
        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// Sizes above 48 are rejected. Subject and password bytes count toward this limit, which
        /// keeps them short.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 48; // 大小策略
    }
}
