using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 发挑战，带身份验证
    /// </summary>
    public class battlechallenge : Protocol
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Roleid { get; set; } // ID

        /// <summary>
        /// 副本的ID
        /// </summary>
        public short Id { get; set; } // 副本的ID

        /// <summary>
        /// 被挑战者的帮派ID
        /// </summary>
        public int Factionid { get; set; } // 被挑战者的帮派ID

        /// <summary>
        /// 挑战保证金
        /// </summary>
        public int Deposit { get; set; } // 挑战保证金

        /// <summary>
        /// 防止欺骗的认证码
        /// </summary>
        public int Authentication { get; set; } // 防止欺骗的认证码

        /// <summary>
        /// 挑战方本地ID
        /// </summary>
        public int Localsid { get; set; } // 挑战方本地ID

        /// <summary>
        /// 被挑战方级别ID，由Z查询的结果
        /// </summary>
        public int L_factionid { get; set; } // 被挑战方级别ID，由Z查询的结果

        /// <summary>
        /// 初始化battlechallenge协议实例
        /// </summary>
        public battlechallenge() : base(ProtocolType.PROTOCOL_BATTLECHALLENGE) { }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new battlechallenge() { Roleid = Roleid, Id = Id, Factionid = Factionid, Deposit = Deposit, Authentication = Authentication, Localsid = Localsid, L_factionid = L_factionid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Id is written as a short while the other fields are ints. Unmarshal must read it
            // with ReadInt16 at this exact position, or Factionid and every field after it will be
            // misaligned.
            os.Write(Roleid);
            os.Write(Id);
            os.Write(Factionid);
            os.Write(Deposit);
            os.Write(Authentication);
            os.Write(Localsid);
            os.Write(L_factionid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Field order and widths must match Marshal exactly, including the short read for Id.
            Roleid = os.ReadInt32();
            Id = os.ReadInt16();
            Factionid = os.ReadInt32();
            Deposit = os.ReadInt32();
            Authentication = os.ReadInt32();
            Localsid = os.ReadInt32();
            L_factionid = os.ReadInt32();
        }

        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// Accepts encoded sizes of at most 64. There are seven fixed-width fields and no
        /// variable-length data, so the encoded size does not depend on field values.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 64; // 大小策略
    }
}
