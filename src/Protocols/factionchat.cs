/*
 * Carries one faction chat entry: Channel and Emotion bytes, Src_roleid, a Msg blob, a Data blob,
 * Dst_localsid and a final L_emotion byte. Bytes, ints and Octets are mixed, so each call in
 * Unmarshal must match both the position and the type that Marshal used for that field.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class factionchat : Protocol
    {
        public byte Channel { get; set; }
        public byte Emotion { get; set; }
        public int Src_roleid { get; set; }
        public Octets Msg { get; set; }
        public Octets Data { get; set; }
        public int Dst_localsid { get; set; }
        /// <summary>
        /// L_emotion comes last on the stream, after Dst_localsid, and is separate from the leading
        /// Emotion byte.
        /// </summary>
        public byte L_emotion { get; set; }
        
        public factionchat() : base(ProtocolType.PROTOCOL_FACTIONCHAT) 
        {
            // Both blobs start empty so Clone can call ToArray on them before anything is
            // assigned.
            Msg = new Octets(0);
            Data = new Octets(0);
        }

        public override Protocol Clone()
        {
            return new factionchat(){Channel = Channel, Emotion = Emotion, Src_roleid = Src_roleid, Msg = new Octets(Msg.ToArray()), Data = new Octets(Data.ToArray()), Dst_localsid = Dst_localsid, L_emotion = L_emotion};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Channel);
            os.Write(Emotion);
            os.Write(Src_roleid);
            os.Write(Msg);
            os.Write(Data);
            os.Write(Dst_localsid);
            os.Write(L_emotion);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Channel = os.ReadByte();
            Emotion = os.ReadByte();
            Src_roleid = os.ReadInt32();
            Msg = os.ReadOctets();
            Data = os.ReadOctets();
            Dst_localsid = os.ReadInt32();
            L_emotion = os.ReadByte();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            // 1024 is inclusive, and this cap bounds the combined length of Msg and Data.
            return size <= 1024;
        }
    }
}
