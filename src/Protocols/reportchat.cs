/*
 * Serializes a PROTOCOL_REPORTCHAT message of three ints followed by two Octets blocks. Marshal
 * and Unmarshal use the same order, and Clone copies each field.
 */
namespace CSNetwork.Protocols
{
    public class reportchat : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        public int Dst_roleid { get; set; }
        public Octets Dst_rolename { get; set; }
        public Octets Content { get; set; }

        public reportchat() : base(ProtocolType.PROTOCOL_REPORTCHAT)
        {
            Dst_rolename = new Octets(0);
            // Both Octets start empty, so Clone's ToArray() calls have objects to act on.
            Content = new Octets(0);
        }

        public override Protocol Clone()
        {
            // Copies the ints by value and rebuilds Dst_rolename and Content as new Octets.
            return new reportchat()
               { 
                   Roleid = Roleid,
                   Localsid = Localsid,
                   Dst_roleid = Dst_roleid,
                   Dst_rolename = new Octets(Dst_rolename.ToArray()),
                   Content = new Octets(Content.ToArray()),
           };
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Localsid);
            os.Write(Dst_roleid);
            os.Write(Dst_rolename);
            // Content is the final field, after Dst_rolename.
            os.Write(Content);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Dst_roleid = os.ReadInt32();
            Dst_rolename = os.ReadOctets();
            Content = os.ReadOctets();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            // Accepts sizes up to and including 1024.
            return size <= 1024;
        }
    }
}
