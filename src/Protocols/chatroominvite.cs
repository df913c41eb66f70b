using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 邀请成员
    /// </summary>
    public class chatroominvite : Protocol
    {
        /// <summary>
        /// 房间ID
        /// </summary>
        public short Roomid { get; set; } // 房间ID

        /// <summary>
        /// 被邀请者
        /// </summary>
        public int Invitee { get; set; } // 被邀请者

        /// <summary>
        /// 邀请者
        /// </summary>
        public int Inviter { get; set; } // 邀请者

        /// <summary>
        /// 名字
        /// </summary>
        public Octets Name { get; set; } // 名字

        /// <summary>
        /// 主题
        /// </summary>
        public Octets Subject { get; set; } // 主题

        /// <summary>
        /// 容量(人数)
        /// </summary>
        public short Capacity { get; set; } // 容量(人数)

        /// <summary>
        /// 现有人数
        /// </summary>
        public short Number { get; set; } // 现有人数

        /// <summary>
        /// 密码
        /// </summary>
        public Octets Password { get; set; } // 密码

        /// <summary>
        /// 网络会话ID
        /// </summary>
        public int Localsid { get; set; } // 网络会话ID

        /// <summary>
        /// 初始化chatroominvite协议实例
        /// </summary>
        public chatroominvite() : base(ProtocolType.PROTOCOL_CHATROOMINVITE) { Name = new Octets(0); Subject = new Octets(0); Password = new Octets(0); }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new chatroominvite() { Roomid = Roomid, Invitee = Invitee, Inviter = Inviter, Name = new Octets(Name.ToArray()), Subject = new Octets(Subject.ToArray()), Capacity = Capacity, Number = Number, Password = new Octets(Password.ToArray()), Localsid = Localsid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // This is the longest layout here, with three variable-length fields (Name, Subject,
            // Password) interleaved with fixed shorts and ints. Each later offset depends on the
            // lengths before it.
            os.Write(Roomid);
            os.Write(Invitee);
            os.Write(Inviter);
            os.Write(Name);
            os.Write(Subject);
            os.Write(Capacity);
            os.Write(Number);
            os.Write(Password);
            os.Write(Localsid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Must mirror Marshal exactly. Capacity and Number are adjacent shorts, and swapping
            // them is not detected.
            Roomid = os.ReadInt16();
            Invitee = os.ReadInt32();
            Inviter = os.ReadInt32();
            // Name, Subject and Password each replace the empty Octets set by the constructor.
            Name = os.ReadOctets();
            Subject = os.ReadOctets();
            Capacity = os.ReadInt16();
            Number = os.ReadInt16();
            Password = os.ReadOctets();
            Localsid = os.ReadInt32();
        }

        /// <summary>
        /// Clone copies the bytes of all three Octets fields.
        /// </summary>
        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// The limit of 128 covers the fixed fields plus the bytes of the name, subject and
        /// password combined.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 128; // 大小策略
    }
}
