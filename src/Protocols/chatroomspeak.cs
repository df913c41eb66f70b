using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 成员说话
    /// </summary>
    public class chatroomspeak : Protocol
    {
        /// <summary>
        /// 房间ID
        /// </summary>
        public short Roomid { get; set; } // 房间ID

        /// <summary>
        /// 亲善度
        /// </summary>
        public byte Emotion { get; set; } // 亲善度

        /// <summary>
        /// 聊天内容
        /// </summary>
        public Octets Message { get; set; } // 聊天内容

        /// <summary>
        /// 说话者
        /// </summary>
        public int Src { get; set; } // 说话者

        /// <summary>
        /// 接收者，私聊
        /// </summary>
        public int Dst { get; set; } // 接收者，私聊

        /// <summary>
        /// 网络会话ID
        /// </summary>
        public int Localsid { get; set; } // 网络会话ID

        /// <summary>
        /// 初始化chatroomspeak协议实例
        /// </summary>
        public chatroomspeak() : base(ProtocolType.PROTOCOL_CHATROOMSPEAK) { Message = new Octets(0); }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new chatroomspeak() { Roomid = Roomid, Emotion = Emotion, Message = new Octets(Message.ToArray()), Src = Src, Dst = Dst, Localsid = Localsid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Message is the only variable-length field. Src, Dst and Localsid follow it, so their
            // offsets depend on the message length.
            os.Write(Roomid);
            os.Write(Emotion);
            os.Write(Message);
            os.Write(Src);
            os.Write(Dst);
            os.Write(Localsid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Must mirror Marshal. Src and Dst are adjacent ints and would be swapped silently if
            // their order changed.
            Roomid = os.ReadInt16();
            Emotion = os.ReadByte();
            Message = os.ReadOctets();
            Src = os.ReadInt32();
            Dst = os.ReadInt32();
            Localsid = os.ReadInt32();
        }

        /// <summary>
        /// Clone copies the Message bytes.
        /// </summary>
        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// The encoded size, including the chat text, must be at most 256.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 256; // 大小策略
    }
}
