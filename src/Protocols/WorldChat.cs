/*
 * Carries two single bytes, Channel and Emotion, an int Roleid, and then three byte buffers, Name,
 * Msg and Data, as one message, written and read in that order. Clone copies the bytes and copies
 * each buffer into a new Octets.
 */
namespace CSNetwork.Protocols
{
    public class worldchat : Protocol
    {
        public byte Channel { get; set; }
        public byte Emotion { get; set; }
        public int Roleid { get; set; }
        public Octets Name { get; set; }
        public Octets Msg { get; set; }
        public Octets Data { get; set; }
        public worldchat() : base(ProtocolType.PROTOCOL_WORLDCHAT)
        {
            // All three buffers start empty, so a freshly built message can be marshalled and
            // cloned without assigning them first.
            Name = new Octets(0);
            Msg = new Octets(0);
            Data = new Octets(0);
        }

        public override Protocol Clone()
        {
            // Copies each buffer's bytes, so the clone shares none of them with the source.
            return new worldchat { Channel = this.Channel, Emotion = this.Emotion, Roleid = this.Roleid, Name = new Octets(Name.ToArray()), Msg = new Octets(Msg.ToArray()), Data = new Octets(Data.ToArray()) };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Channel);
            os.Write(Emotion);
            os.Write(Roleid);
            os.Write(Name);
            os.Write(Msg);
            os.Write(Data);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Channel = os.ReadByte();
            Emotion = os.ReadByte();
            Roleid = os.ReadInt32();
            Name = os.ReadOctets();
            Msg = os.ReadOctets();
            Data = os.ReadOctets();
        }
        public override int PriorPolicy()
        {
            return 1;
        }
        /// <summary>
        /// Accepts sizes up to 1024 inclusive: 1024 passes and 1025 is rejected.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 1024;
        }
    }
}
