/*
 * Asks to delete one mail, sending Roleid and Localsid as ints and Mail_id as a single byte.
 */
using Helper;

namespace CSNetwork.Protocols
{
    public class deletemail : Protocol
    {
        public int Roleid { get; set; }
        public int Localsid { get; set; }
        /// <summary>
        /// As a byte, Mail_id can only hold 0 to 255. Marshal writes it as a byte and Unmarshal
        /// reads it with ReadByte, so changing its type means changing both calls together.
        /// </summary>
        public byte Mail_id { get; set; }
        
        public deletemail() : base(ProtocolType.PROTOCOL_DELETEMAIL) 
        {
        }

        public override Protocol Clone()
        {
            return new deletemail(){Roleid = Roleid, Localsid = Localsid, Mail_id = Mail_id};
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(Roleid);
            os.Write(Localsid);
            os.Write(Mail_id);
        }

        public override void Unmarshal(OctetsStream os)
        {
            Roleid = os.ReadInt32();
            Localsid = os.ReadInt32();
            Mail_id = os.ReadByte();
        }

        public override int PriorPolicy()
        {
            return 1;
        }

        public override bool SizePolicy(int size)
        {
            return size <= 32;
        }
    }
}
