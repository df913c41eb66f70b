/*
 * Serializes a PROTOCOL_PUBLICCHAT message of two bytes, two ints and two Octets blocks. Marshal
 * and Unmarshal handle them in one shared order, and Clone gives each Octets a new object.
 */
namespace CSNetwork.Protocols
{
    public class publicchat : Protocol
    {
        public byte Channel { get; set; }
        public byte Emotion { get; set; }
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        public Octets Msg { get; set; }
        public Octets Data { get; set; }

        public publicchat() : base(ProtocolType.PROTOCOL_PUBLICCHAT)
        {
            Msg = new Octets(0);
            // Msg and Data start empty, because Clone calls ToArray() on both.
            Data = new Octets(0);
        }

        public override Protocol Clone()
        {
            // The bytes and ints are copied by value, and Msg and Data are rebuilt as new Octets
            // from their bytes.
            return new publicchat()
               { 
                   Channel = Channel,
                   Emotion = Emotion,
                   Roleid = Roleid,
                   Localsid = Localsid,
                   Msg = new Octets(Msg.ToArray()),
                   Data = new Octets(Data.ToArray()),
           };
        }

        public override void Marshal(OctetsStream os)
        {
            // Channel and Emotion go out as single bytes, ahead of the two ints.
            os.Write(Channel);
            os.Write(Emotion);
            os.Write(Roleid);
            os.Write(Localsid);
            os.Write(Msg);
            os.Write(Data);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Channel = os.ReadByte();
            Emotion = os.ReadByte();
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            // Msg is read before Data, matching the write order; swapping them would exchange
            // their contents.
            Msg = os.ReadOctets();
            Data = os.ReadOctets();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            // True for sizes up to and including 1024.
            return size <= 1024;
        }
    }
}
