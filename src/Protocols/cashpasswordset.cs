using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 点卡修改密码
    /// </summary>
    public class cashpasswordset : Protocol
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
        /// 网络会话ID
        /// </summary>
        public int L_localsid { get; set; } // 网络会话ID

        /// <summary>
        /// 初始化cashpasswordset协议实例
        /// </summary>
        public cashpasswordset() : base(ProtocolType.PROTOCOL_CASHPASSWORDSET) { Cash_password = new Octets(0); }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new cashpasswordset() { Userid = Userid, Cash_password = new Octets(Cash_password.ToArray()), Localsid = Localsid, L_localsid = L_localsid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Layout is the same as cashlock but without the Lock byte. The two must not be
            // decoded with each other's reader.
            os.Write(Userid);
            os.Write(Cash_password);
            os.Write(Localsid);
            os.Write(L_localsid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Reads the password Octets before the two session IDs, exactly as Marshal writes
            // them.
            Userid = os.ReadInt32();
            Cash_password = os.ReadOctets();
            Localsid = os.ReadInt32();
            L_localsid = os.ReadInt32();
        }

        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// Sizes above 128 are rejected. The password length counts toward this limit.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 128; // 大小策略
    }
}
