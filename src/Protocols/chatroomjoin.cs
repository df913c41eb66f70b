using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 加入聊天室
    /// </summary>
    public class chatroomjoin : Protocol
    {
        /// <summary>
        /// 房间ID
        /// </summary>
        public short Roomid { get; set; } // 房间ID

        /// <summary>
        /// 房主ID
        /// </summary>
        public int Ownerid { get; set; } // 房主ID

        /// <summary>
        /// 房主名(验证用)
        /// </summary>
        public Octets Ownername { get; set; } // 房主名(验证用)

        /// <summary>
        /// 请求加入的玩家
        /// </summary>
        public int Roleid { get; set; } // 请求加入的玩家

        /// <summary>
        /// 密码
        /// </summary>
        public Octets Password { get; set; } // 密码

        /// <summary>
        /// 网络会话ID
        /// </summary>
        public int Localsid { get; set; } // 网络会话ID

        /// <summary>
        /// 初始化chatroomjoin协议实例
        /// </summary>
        public chatroomjoin() : base(ProtocolType.PROTOCOL_CHATROOMJOIN) { Ownername = new Octets(0); Password = new Octets(0); }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new chatroomjoin() { Roomid = Roomid, Ownerid = Ownerid, Ownername = new Octets(Ownername.ToArray()), Roleid = Roleid, Password = new Octets(Password.ToArray()), Localsid = Localsid };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Ownername and Password are variable-length, placed after Ownerid and after Roleid.
            // The reader depends on this interleaving.
            os.Write(Roomid);
            os.Write(Ownerid);
            os.Write(Ownername);
            os.Write(Roleid);
            os.Write(Password);
            os.Write(Localsid);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Reads Roomid as Int16, then the rest in the same order as Marshal.
            Roomid = os.ReadInt16();
            Ownerid = os.ReadInt32();
            // Ownername is read from the stream, replacing the empty default.
            Ownername = os.ReadOctets();
            Roleid = os.ReadInt32();
            Password = os.ReadOctets();
            Localsid = os.ReadInt32();
        }

        /// <summary>
        /// Clone copies the bytes of Ownername and Password.
        /// </summary>
        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// Sizes above 48 are rejected, so the owner name and password share a small budget.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 48; // 大小策略
    }
}
