using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 点卡锁定状态
    /// </summary>
    public class cashlock : Protocol
    {
        /// <summary>
        /// 帐号ID
        /// </summary>
        public int Userid { get; set; } // 帐号ID

        /// <summary>
        /// 点卡密码字符串
        /// </summary>
        public Octets Cash_password { get; set; } // 点卡密码字符串

        /// <summary>
        /// 网络会话ID
        /// </summary>
        public int Localsid { get; set; } // 网络会话ID

        /// <summary>
        /// 锁定
        /// </summary>
        public byte Lock { get; set; } // 锁定

        /// <summary>
        /// 网络会话ID
        /// </summary>
        public int L_localsid { get; set; } // 网络会话ID

        /// <summary>
        /// 初始化cashlock协议实例
        /// </summary>
        public cashlock() : base(ProtocolType.PROTOCOL_CASHLOCK) { Cash_password = new Octets(0); }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new cashlock() { Userid = Userid, Cash_password = new Octets(Cash_password.ToArray()), Localsid = Localsid, Lock = Lock, L_localsid = L_localsid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Cash_password is length-variable Octets placed between fixed ints. Every field after
            // it can only be located once its length has been read.
            os.Write(Userid);
            os.Write(Cash_password);
            os.Write(Localsid);
            os.Write(Lock);
            os.Write(L_localsid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Cash_password is replaced by a fresh instance read from the stream, so the value set
            // by the constructor is discarded.
            Userid = os.ReadInt32();
            Cash_password = os.ReadOctets();
            Localsid = os.ReadInt32();
            Lock = os.ReadByte();
            L_localsid = os.ReadInt32();
        }

        /// <summary>
        /// Clone copies the password bytes into a new Octets, so changing the copy does not affect
        /// the original.
        /// </summary>
        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// The total, including the password bytes, must be at most 128. A long password can make
        /// the message fail this check.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 128; // 大小策略
    }
}
