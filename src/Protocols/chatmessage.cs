/*
 * Carries a chat message on a channel: channel and emotion bytes, the sender's role id and level,
 * and two byte strings for the message text and extra data. The constructor sets both byte strings
 * to empty Octets, so a freshly built instance already has objects for Clone to call ToArray on.
 * Clone builds a new Octets for each string, so the clone holds its own objects rather than the
 * source's.
 */
using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 游戏服务器向游戏玩家广播聊天消息
    /// </summary>
    public class chatmessage : Protocol
    {
        /// <summary>
        /// 聊天消息通道标志
        /// </summary>
        public byte Channel { get; set; } // 聊天消息通道标志

        /// <summary>
        /// 情感
        /// </summary>
        public byte Emotion { get; set; } // 情感

        /// <summary>
        /// (可选)如果是角色才需要发本字段
        /// </summary>
        public int Srcroleid { get; set; } // (可选)如果是角色才需要发本字段

        /// <summary>
        /// 格式为形如"sellerinfo;&lt;roleid_str;&gt;{bodyinfo}content"的二进制字符串
        /// </summary>
        public Octets Msg { get; set; } // 格式为形如"sellerinfo;&lt;roleid_str;&gt;{bodyinfo}content"的二进制字符串

        /// <summary>
        /// 数据
        /// </summary>
        public Octets Data { get; set; } // 数据

        /// <summary>
        /// 角色等级
        /// </summary>
        public int Srclevel { get; set; } // 角色等级

        /// <summary>
        /// 初始化chatmessage协议实例
        /// </summary>
        public chatmessage() : base(ProtocolType.PROTOCOL_CHATMESSAGE) { Msg = new Octets(0); Data = new Octets(0); }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new chatmessage() { Channel = Channel, Emotion = Emotion, Srcroleid = Srcroleid, Msg = new Octets(Msg.ToArray()), Data = new Octets(Data.ToArray()), Srclevel = Srclevel };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Field order on the wire is two single bytes, the 32-bit sender id, the two byte
            // strings, then the level last.
            os.Write(Channel);
            os.Write(Emotion);
            os.Write(Srcroleid);
            os.Write(Msg);
            os.Write(Data);
            os.Write(Srclevel);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Reads mirror Marshal one for one; Srcroleid is always read, even when the sender is
            // not a role, because the layout has no flag marking it as absent.
            Channel = os.ReadByte();
            Emotion = os.ReadByte();
            Srcroleid = os.ReadInt32();
            Msg = os.ReadOctets();
            Data = os.ReadOctets();
            Srclevel = os.ReadInt32();
        }

        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// Accepts a size of at most 1024; a size of 1025 fails this check.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 1024; // 大小策略
    }
}
