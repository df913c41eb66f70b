/*
 * Holds the key exchange message, a Nonce followed by the byte Blkickuser, and turns it into the
 * connection's two stream ciphers. Marshal and Unmarshal use the same field order. Setup needs
 * Nonce to hold the received value and mgr.Nonce to be set first, because GenerateKey mixes both
 * into each HMAC-MD5 key. Setup then hands both ciphers to the manager in one SetSecurity call.
 */
using System;
using System.Linq;
using System.Text;
using CSNetwork.Security;

namespace CSNetwork.Protocols
{
    public class KeyExchange : Protocol
    {
        public Octets Nonce { get; set; }
        public byte Blkickuser { get; set; }
        public KeyExchange() : base(ProtocolType.PROTOCOL_KEYEXCHANGE)
        {
            Nonce = new Octets(0);
        }
        public override Protocol Clone()
        {
            return new KeyExchange()
            {
                Nonce = new Octets(Nonce.ToArray()),
                Blkickuser = Blkickuser,
            };
        }
        public override void Marshal(OctetsStream os)
        {
            os.Write(Nonce);
            os.Write(Blkickuser);
        }
        public override void Unmarshal(OctetsStream os)
        {
            Nonce = os.ReadOctets();
            Blkickuser = os.ReadByte();
        }
        public override int PriorPolicy() => 101;
        public override bool SizePolicy(int size) => size <= 32;
        public override string ToString => $"KeyExchange(Type={Type}, Nonce={BitConverter.ToString(Nonce.ByteArray)}, BlKickUser={Blkickuser})";
        public void Setup(NetworkManager mgr, string name)
        {
            Octets name_octets = new Octets(Encoding.ASCII.GetBytes(name));
            // 安全传输协议
            BaseSecurity security = BaseSecurity.Create(SecurityType.ARCFOURSECURITY);
            security.SetParameter(GenerateKey(name_octets, mgr.Nonce, Nonce));
            // Resize changes the copy in place. Copying first keeps Nonce intact for Marshal and
            // for the first key, while the second key is derived from the 16-byte copy.
            Octets paddedNonce = new Octets(Nonce.ToArray());
            paddedNonce.Resize(16);
            // 安全传输接收协议
            BaseSecurity decompressSecurity = BaseSecurity.Create(SecurityType.DECOMPRESSARCFOURSECURITY);
            decompressSecurity.SetParameter(GenerateKey(name_octets, mgr.Nonce, paddedNonce));
            mgr.SetSecurity(security, decompressSecurity);
        }
        private Octets GenerateKey(Octets identity, Octets password, Octets nonce)
        {
            // HASH 加密算法
            HMAC_MD5Hash hash = new HMAC_MD5Hash();
            // The identity goes in through SetParameter, then password and nonce go in through
            // Update in that order; swapping the two Update calls gives a different key. Final
            // writes the digest into the empty key.
            hash.SetParameter(identity);
            hash.Update(password);
            hash.Update(nonce);
            Octets key = new Octets(0);
            hash.Final(key);
            return key;
        }
    }
}
