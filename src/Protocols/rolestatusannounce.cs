/*
 * Serializes a PROTOCOL_ROLESTATUSANNOUNCE message of a byte zone id, two ints, a byte status and
 * an Octets role name. Marshal and Unmarshal share that order, and Clone copies each field.
 */
namespace CSNetwork.Protocols
{
    public class rolestatusannounce : Protocol
    {
        /// <summary>
        /// Zoneid is a byte, so it takes one byte on the wire through the byte overload.
        /// </summary>
        public byte Zoneid { get; set; }
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        public byte Status { get; set; }
        public Octets Rolename { get; set; }

        public rolestatusannounce() : base(ProtocolType.PROTOCOL_ROLESTATUSANNOUNCE)
        {
            // Rolename starts empty, because Clone calls Rolename.ToArray().
            Rolename = new Octets(0);
        }

        public override Protocol Clone()
        {
            return new rolestatusannounce()
               { 
                   Zoneid = Zoneid,
                   Roleid = Roleid,
                   Localsid = Localsid,
                   Status = Status,
                   Rolename = new Octets(Rolename.ToArray()),
           };
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Zoneid);
            os.Write(Roleid);
            os.Write(Localsid);
            os.Write(Status);
            os.Write(Rolename);
        }

        public override void Unmarshal(OctetsStream os)
        {
            // Bytes and ints are read back with matching overloads; reading Zoneid as an int would
            // shift every later field.
            Zoneid = os.ReadByte();
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Status = os.ReadByte();
            Rolename = os.ReadOctets();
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
