/*
 * Serializes a PROTOCOL_REPORT2GM message that interleaves four ints with five Octets blocks.
 * Marshal and Unmarshal walk all ten fields in one shared order, and Clone rebuilds each Octets as
 * a new object.
 */
namespace CSNetwork.Protocols
{
    public class report2gm : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        public Octets Rolename { get; set; }
        public int Zoneid { get; set; }
        public Octets Mapzone { get; set; }
        public Octets Content { get; set; }
        public int Aid { get; set; }
        public Octets Line { get; set; }
        public int Com_roleid { get; set; }
        public Octets Com_rolename { get; set; }

        public report2gm() : base(ProtocolType.PROTOCOL_REPORT2GM)
        {
            Rolename = new Octets(0);
            Mapzone = new Octets(0);
            Content = new Octets(0);
            Line = new Octets(0);
            // All five Octets start empty, because Clone calls ToArray() on every one of them.
            Com_rolename = new Octets(0);
        }

        public override Protocol Clone()
        {
            // Ints are copied by value, and each of the five Octets becomes a new Octets from its
            // bytes.
            return new report2gm()
               { 
                   Roleid = Roleid,
                   Localsid = Localsid,
                   Rolename = new Octets(Rolename.ToArray()),
                   Zoneid = Zoneid,
                   Mapzone = new Octets(Mapzone.ToArray()),
                   Content = new Octets(Content.ToArray()),
                   Aid = Aid,
                   Line = new Octets(Line.ToArray()),
                   Com_roleid = Com_roleid,
                   Com_rolename = new Octets(Com_rolename.ToArray()),
           };
        }

        public override void Marshal(OctetsStream os)
        {
            // Ints and Octets alternate here, so each int's offset depends on the lengths of the
            // Octets before it.
            os.Write(Roleid);
            os.Write(Localsid);
            os.Write(Rolename);
            os.Write(Zoneid);
            os.Write(Mapzone);
            os.Write(Content);
            os.Write(Aid);
            os.Write(Line);
            os.Write(Com_roleid);
            os.Write(Com_rolename);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Rolename = os.ReadOctets();
            Zoneid = os.ReadInt32();
            Mapzone = os.ReadOctets();
            Content = os.ReadOctets();
            Aid = os.ReadInt32();
            // Line is read between Aid and Com_roleid, exactly as written.
            Line = os.ReadOctets();
            Com_roleid = os.ReadInt32();
            Com_rolename = os.ReadOctets();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            // True for sizes up to and including 512.
            return size <= 512;
        }
    }
}
