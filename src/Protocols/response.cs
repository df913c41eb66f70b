/*
 * Builds and serializes a PROTOCOL_RESPONSE message of an identity, response bytes, a one-byte
 * use_token and a client fingerprint. Setup fills identity and response_data from a name, a
 * password and a challenge, using HMAC-MD5 keyed by the MD5 of name followed by password. Marshal
 * and Unmarshal share one field order, and ToString renders the Octets as hex.
 */
using System;
using System.Security.Cryptography;

namespace CSNetwork.Protocols
{
    public class response : Protocol

    {
        public Octets identity { get; set; }
        public Octets response_data { get; set; }
        public byte use_token { get; set; }
        public Octets cli_fingerprint { get; set; }

        public response() : base(ProtocolType.PROTOCOL_RESPONSE)

        {
            identity = new Octets(0);
            response_data = new Octets(0);
            cli_fingerprint = new Octets(0);
        }

        /// <summary>
        /// Stores the given Octets references as they are, without building new objects.
        /// </summary>
        public response(Octets l_identity, Octets l_response_data, byte l_use_token, Octets l_cli_fingerprint)
            : base(ProtocolType.PROTOCOL_RESPONSE)

        {
            identity = l_identity;
            response_data = l_response_data;
            use_token = l_use_token;
            cli_fingerprint = l_cli_fingerprint;
        }

        /// <summary>
        /// Clone rebuilds each Octets as a new object from its bytes and copies use_token by value.
        /// </summary>
        public override Protocol Clone()
        {
            return new response()

               {
                   identity = new Octets(identity.ToArray()),
                   response_data = new Octets(response_data.ToArray()),
                   use_token = use_token,
                   cli_fingerprint = new Octets(cli_fingerprint.ToArray()),
               };
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(identity);
            os.Write(response_data);
            // use_token is a single byte placed between response_data and cli_fingerprint.
            os.Write(use_token);
            os.Write(cli_fingerprint);
        }

        public override void Unmarshal(OctetsStream os)
        {
            identity = os.ReadOctets();
            response_data = os.ReadOctets();
            use_token = os.ReadByte();
            cli_fingerprint = os.ReadOctets();
        }

        public override int PriorPolicy()
        {
            // Returns 101, whereas most messages here return 1.
            return 101;
        }

        /// <summary>
        /// Accepts sizes up to and including 512.
        /// </summary>
        public override bool SizePolicy(int size)
        {
            return size <= 512;
        }

        /// <summary>
        /// Leaves cli_fingerprint untouched; only identity, response_data and use_token are set.
        /// </summary>
        public void Setup(Octets name, Octets passwd, Octets challenge)
        {
            byte[] x;
            using (MD5 md5 = MD5.Create())
            {
                byte[] bn = name.ToArray();
                byte[] bp = passwd.ToArray();
                // The key input is the name bytes then the password bytes; with a 3-byte name and
                // a 5-byte password, concat is 8 bytes, name in indices 0–2 and password in 3–7.
                byte[] concat = new byte[bn.Length + bp.Length];
                Buffer.BlockCopy(bn, 0, concat, 0, bn.Length);
                Buffer.BlockCopy(bp, 0, concat, bn.Length, bp.Length);
                // MD5 yields 16 bytes, which become the HMAC key below.
                byte[] hash = md5.ComputeHash(concat);
                x = hash;
            }

            byte[] hmac;
            // Keys HMAC-MD5 with the 16-byte hash and runs it over the challenge bytes, giving a
            // 16-byte result.
            using (HMACMD5 hmac_md5 = new HMACMD5(x))
            {
                hmac = hmac_md5.ComputeHash(challenge.ToArray());
            }

            // The 16-byte HMAC becomes response_data, and identity gets a new Octets of the name
            // bytes.
            response_data = new Octets(hmac);
            identity = new Octets(name.ToArray());
            use_token = 0;
        }

        /// <summary>
        /// Each Octets is shown as uppercase hex without dashes, or as "null" when unset; bytes
        /// 0x01,0xAB print as 01AB.
        /// </summary>
        public override string ToString =>
            $"Response(Type={Type}, Identity={(identity != null ? BitConverter.ToString(identity.ToArray()).Replace("-", "") : "null")}, " +
            $"ResponseData={(response_data != null ? BitConverter.ToString(response_data.ToArray()).Replace("-", "") : "null")}, " +
            $"UseToken={use_token}, Fingerprint={(cli_fingerprint != null ? BitConverter.ToString(cli_fingerprint.ToArray()).Replace("-", "") : "null")})";
    }
}
