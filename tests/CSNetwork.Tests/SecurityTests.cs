/*
 * Covers the transforms BaseSecurity.Create builds, each keyed through SetParameter. RC4 is
 * checked against a fixed ciphertext across two calls. The decompressing RC4 stage is fed a
 * hand-built compressed bitstream, first whole and then one byte at a time. HMAC_MD5Hash is
 * checked over two updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using CSNetwork.Security;
using Xunit;

namespace CSNetwork.Tests
{
    public class SecurityTests
    {
        /// <summary>
        /// The key is the ASCII bytes of the string.
        /// </summary>
        private static BaseSecurity Keyed(SecurityType type, string key)
        {
            BaseSecurity security = BaseSecurity.Create(type);
            security.SetParameter(new Octets(Encoding.ASCII.GetBytes(key)));
            return security;
        }

        [Fact]
        public void ARCFourMatchesTheRC4VectorAndRunsOnAcrossCalls()
        {
            BaseSecurity rc4 = Keyed(SecurityType.ARCFOURSECURITY, "Key");
            byte[] first = rc4.Update(new Octets(Encoding.ASCII.GetBytes("Plain"))).ToArray();
            byte[] rest = rc4.Update(new Octets(Encoding.ASCII.GetBytes("text"))).ToArray();

            // The two outputs together must equal the ciphertext of the whole "Plaintext", so the
            // cipher state carries on from one Update to the next.
            Assert.Equal(Convert.FromHexString("BBF316E8D940AF0AD3"), first.Concat(rest).ToArray());
        }

        /// <summary>
        /// Writes codes most significant bit first; Pad fills the current byte with zero bits.
        /// </summary>
        private sealed class Bits
        {
            private readonly List<bool> _bits = new List<bool>();

            /// <summary>
            /// Appends the pattern's bits as written, then the low width bits of value, most
            /// significant first; Put("10", 1, 2) adds 1, 0, 0, 1.
            /// </summary>
            public Bits Put(string pattern, int value = 0, int width = 0)
            {
                _bits.AddRange(pattern.Select(c => c == '1'));
                for (int n = width - 1; n >= 0; n--)
                    _bits.Add(((value >> n) & 1) == 1);
                return this;
            }

            /// <summary>
            /// With 13 bits written, (8 - 5) % 8 = 3 zero bits are added; with 16 bits, none.
            /// </summary>
            public Bits Pad() => Put("", 0, (8 - _bits.Count % 8) % 8);

            /// <summary>
            /// Only whole bytes are returned, so the last byte must be padded first.
            /// </summary>
            public byte[] ToArray() =>
                Enumerable.Range(0, _bits.Count / 8)
                    .Select(b => (byte)Enumerable.Range(0, 8).Aggregate(0, (v, n) => (v << 1) | (_bits[b * 8 + n] ? 1 : 0)))
                    .ToArray();
        }

        [Fact]
        public void DecompressARCFourDecodesPacketsSplitAnywhere()
        {
            byte[] compressed = new Bits()
                .Put("0", 0x61, 7)                  // literal 'a'
                .Put("10", 0x69, 7)                 // literal 0xE9
                .Put("1111", 1, 6).Put("10", 1, 2)  // offset 1, length 5: overlapping
                .Put("1111", 7, 6).Put("110", 4, 3) // offset 7, length 12
                .Put("1111", 0, 6).Pad()            // end of packet
                .Put("1111", 19, 6).Put("0")        // offset 19, length 3: from the first packet
                .Put("0", 0x7A, 7)                  // literal 'z'
                .Put("1111", 0, 6).Pad()
                .ToArray();
            // 'a' and 0xE9, then offset 1, length 5 repeats 0xE9 five times. Next, offset 7,
            // length 12 copies this packet once and then its first five bytes again, for 19 bytes
            // in all. In the second packet, offset 19 reaches back to the first byte, giving 0x61,
            // 0xE9, 0xE9, so the history lasts across packets.
            byte[] packet1 = { 0x61, 0xE9, 0xE9, 0xE9, 0xE9, 0xE9, 0xE9 };
            byte[] expected = packet1.Concat(packet1).Concat(packet1.Take(5)).Concat(new byte[] { 0x61, 0xE9, 0xE9, 0x7A }).ToArray();
            // Plain RC4 with the same key produces the bytes that the decompressing stage decrypts
            // and then decompresses.
            byte[] encrypted = Keyed(SecurityType.ARCFOURSECURITY, "session").Update(new Octets(compressed)).ToArray();

            BaseSecurity whole = Keyed(SecurityType.DECOMPRESSARCFOURSECURITY, "session");
            // A copy is passed, so the byte-by-byte run below starts from the same bytes whatever
            // this Update does to its buffer.
            Assert.Equal(expected, whole.Update(new Octets((byte[])encrypted.Clone())).ToArray());

            BaseSecurity byByte = Keyed(SecurityType.DECOMPRESSARCFOURSECURITY, "session");
            // One byte per call; the outputs together must equal the whole result, so partly read
            // codes and the key state are kept between calls.
            byte[] pieces = encrypted.SelectMany(b => byByte.Update(new Octets(new[] { b })).ToArray()).ToArray();
            Assert.Equal(expected, pieces);
        }

        [Fact]
        public void HMAC_MD5HashCoversEveryUpdate()
        {
            byte[] key = Encoding.ASCII.GetBytes("alice");
            var hash = new HMAC_MD5Hash();
            hash.SetParameter(new Octets(key));
            hash.Update(new Octets(Encoding.ASCII.GetBytes("pass")));
            hash.Update(new Octets(Encoding.ASCII.GetBytes("nonce")));
            var output = new Octets(0);
            // Final writes the digest into output.
            hash.Final(output);

            // The digest equals a single HMAC-MD5 over "passnonce", so each Update adds to the
            // same running hash.
            Assert.Equal(HMACMD5.HashData(key, Encoding.ASCII.GetBytes("passnonce")), output.ToArray());
        }
    }
}
