/*
 * Carries a player's complaint: the sender's role id and session id, two role names, a zone id, a
 * map-zone byte string and the complaint text. Marshal and Unmarshal walk the seven fields in the
 * same order, mixing 32-bit integers with byte strings. Inserting or moving a field in one method
 * without the other misaligns everything after it. The constructor makes all four byte strings
 * empty, and Clone copies each into a new Octets.
 */
using CSNetwork;


namespace CSNetwork.Protocols
{
    /// <summary>
    /// 游戏玩家向GM投诉
    /// </summary>
    public class complain2gm : Protocol
    {
        /// <summary>
        /// 帐号ID
        /// </summary>
        public int Roleid { get; set; } // 帐号ID

        /// <summary>
        /// 网络会话ID
        /// </summary>
        public int Localsid { get; set; } // 网络会话ID

        /// <summary>
        /// 投诉的作弊玩家角色名
        /// </summary>
        public Octets Rolename { get; set; } // 投诉的作弊玩家角色名

        /// <summary>
        /// 被投诉者的角色名
        /// </summary>
        public Octets Comp_rolename { get; set; } // 被投诉者的角色名

        /// <summary>
        /// 被投诉者的区ID
        /// </summary>
        public int Zoneid { get; set; } // 被投诉者的区ID

        /// <summary>
        /// 被投诉者当前所在的地图ID
        /// </summary>
        public Octets Mapzone { get; set; } // 被投诉者当前所在的地图ID

        /// <summary>
        /// 投诉内容
        /// </summary>
        public Octets Content { get; set; } // 投诉内容

        /// <summary>
        /// 初始化complain2gm协议实例
        /// </summary>
        public complain2gm() : base(ProtocolType.PROTOCOL_COMPLAIN2GM) { Rolename = new Octets(0); Comp_rolename = new Octets(0); Mapzone = new Octets(0); Content = new Octets(0); }

        /// <summary>
        /// 创建协议的深拷贝
        /// </summary>
        public override Protocol Clone() => new complain2gm() { Roleid = Roleid, Localsid = Localsid, Rolename = new Octets(Rolename.ToArray()), Comp_rolename = new Octets(Comp_rolename.ToArray()), Zoneid = Zoneid, Mapzone = new Octets(Mapzone.ToArray()), Content = new Octets(Content.ToArray()) };

        /// <summary>
        /// 序列化协议到OctetsStream
        /// </summary>
        public override void Marshal(OctetsStream os)
        {
            // Zoneid sits between the second name and Mapzone, so integers and byte strings
            // alternate rather than being grouped together.
            os.Write(Roleid);
            os.Write(Localsid);
            os.Write(Rolename);
            os.Write(Comp_rolename);
            os.Write(Zoneid);
            os.Write(Mapzone);
            os.Write(Content);
        }

        /// <summary>
        /// 从OctetsStream反序列化协议
        /// </summary>
        public override void Unmarshal(OctetsStream os)
        {
            // Mapzone is read as a byte string even though it holds a map id, matching how Marshal
            // writes it.
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Rolename = os.ReadOctets();
            Comp_rolename = os.ReadOctets();
            Zoneid = os.ReadInt32();
            Mapzone = os.ReadOctets();
            Content = os.ReadOctets();
        }

        public override int PriorPolicy() => 1; // 优先级策略
        /// <summary>
        /// Accepts a size of at most 256; anything larger fails this check.
        /// </summary>
        public override bool SizePolicy(int size) => size <= 256; // 大小策略
    }
}
