/*
 * Carries the authentication challenge: a nonce byte string, an unsigned version, an algorithm
 * byte, an edition byte string and a rate byte. Marshal writes these five fields in a fixed order
 * and Unmarshal reads them back in that same order, so the two lists must change together. Unlike
 * nonce, edition is not set by the constructor, which is why Clone copies it only when it is not
 * null.
 */
using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 认证挑战码
    /// </summary>
    public class challenge : Protocol
    {
        /// <summary>
        /// 挑战码
        /// </summary>
        public Octets nonce { get; set; } // 挑战码

        /// <summary>
        /// 版本号
        /// </summary>
        public uint version { get; set; } // 版本号

        /// <summary>
        /// 所采用的算法
        /// </summary>
        public byte algo { get; set; } // 所采用的算法

        /// <summary>
        /// 模式(正式、测试等)
        /// </summary>
        public Octets edition { get; set; } // 模式(正式、测试等)

        /// <summary>
        /// 拔除费率
        /// </summary>
        public byte exp_rate { get; set; } // 拔除费率

        /// <summary>
        /// 初始化challenge协议实例
        /// </summary>
        public challenge() : base(ProtocolType.PROTOCOL_CHALLENGE) { nonce = new Octets(0); }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new challenge() { nonce = new Octets(nonce.ToArray()), version = version, algo = algo, edition = edition == null ? null : new Octets(edition.ToArray()), exp_rate = exp_rate };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Wire order is nonce, version, algo, edition, exp_rate, and Unmarshal depends on
            // exactly this sequence.
            os.Write(nonce);
            os.Write(version);
            os.Write(algo);
            os.Write(edition);
            os.Write(exp_rate);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Each read replaces the field with a new value from the stream; reading in any order
            // other than Marshal's would shift every later field.
            nonce = os.ReadOctets();
            version = os.ReadUInt32();
            algo = os.ReadByte();
            edition = os.ReadOctets();
            exp_rate = os.ReadByte();
        }

        /// <summary>
        /// Returns 100, where every other protocol in these files returns 1.
        /// </summary>
        public override int PriorPolicy() => 100; // 优先级策略
        public override string ToString => $"Challenge(Type={Type}, Nonce={System.BitConverter.ToString(nonce.ToArray())}, Version={version}, Algo={algo}, Edition={edition}, ExpRate={exp_rate})"; // 字符串表示
    }
}
