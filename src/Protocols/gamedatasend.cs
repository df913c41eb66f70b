/*
 * Carries an opaque Data payload, and SizePolicy accepts sizes up to 65535. Only Data goes on the
 * wire; CMDID is neither marshalled nor read back.
 */
using System;
using System.Linq;
using CSNetwork.C2SCommand;

namespace CSNetwork.Protocols
{
    public class gamedatasend : Protocol
    {
        public Octets Data { get; set; }

        public CommandID CMDID { get; set; }

        public gamedatasend() : base(ProtocolType.PROTOCOL_GAMEDATASEND)
        {
            Data = new Octets(0);
        }
        public override Protocol Clone()
        {
            return new gamedatasend()
            {
                Data = new Octets(Data.ToArray()),
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Data);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Data = os.ReadOctets();
        }
        public override int PriorPolicy() => 1;
        public override bool SizePolicy(int size) => size <= 65535;

        /// <summary>
        /// Reads the first two Data bytes as a UInt16 through BitConverter, which uses machine byte
        /// order: on a little-endian host, bytes 05 00 give 5, which is then named via CommandID.
        /// With fewer than two bytes, or an undefined value, nothing prints after CMD_ID.
        /// </summary>
        public override string ToString =>
            $" Type={Type} - CMD_ID: {(Data.Length < 2 ? null : Enum.GetName(typeof(CommandID), BitConverter.ToUInt16(Data.ByteArray.Take(2).ToArray())))}";
    }
}
