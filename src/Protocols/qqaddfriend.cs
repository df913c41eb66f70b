/*
 * Serializes a PROTOCOL_QQADDFRIEND message describing a source and a destination, each as an int
 * id, a byte zone id and an Octets name, followed by a Localsid int. Marshal and Unmarshal follow
 * one shared order.
 */
namespace CSNetwork.Protocols
{
    public class qqaddfriend : Protocol
    {
        public int Srcroleid { get; set; }
        public byte Srczoneid { get; set; }
        public Octets Srcrolename { get; set; }
        public int Dstroleid { get; set; }
        public byte Dstzoneid { get; set; }
        public Octets Dstrolename { get; set; }
        public int Localsid { get; set; }

        public qqaddfriend() : base(ProtocolType.PROTOCOL_QQADDFRIEND)
        {
            Srcrolename = new Octets(0);
            // Both name Octets start empty, because Clone calls ToArray() on each.
            Dstrolename = new Octets(0);
        }

        public override Protocol Clone()
        {
            // Copies the ids by value and rebuilds both names as new Octets from their bytes.
            return new qqaddfriend()
               { 
                   Srcroleid = Srcroleid,
                   Srczoneid = Srczoneid,
                   Srcrolename = new Octets(Srcrolename.ToArray()),
                   Dstroleid = Dstroleid,
                   Dstzoneid = Dstzoneid,
                   Dstrolename = new Octets(Dstrolename.ToArray()),
                   Localsid = Localsid,
           };
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Srcroleid);
            // Each zone id is a single byte and sits between its role id and its name.
            os.Write(Srczoneid);
            os.Write(Srcrolename);
            os.Write(Dstroleid);
            os.Write(Dstzoneid);
            os.Write(Dstrolename);
            os.Write(Localsid);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Srcroleid = os.ReadInt32();
            Srczoneid = os.ReadByte();
            Srcrolename = os.ReadOctets();
            Dstroleid = os.ReadInt32();
            Dstzoneid = os.ReadByte();
            Dstrolename = os.ReadOctets();
            // Localsid is last and is read only after both variable-length names.
            Localsid = os.ReadInt32();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            // True for sizes up to and including 64.
            return size <= 64;
        }
    }
}
