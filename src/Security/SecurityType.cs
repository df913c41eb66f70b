/*
 * Lists the security modes: random, none, ARCFOUR and compressed ARCFOUR ciphers, and MD5,
 * HMAC-MD5 and SHA-256 hashes.
 */
namespace CSNetwork.Security
{
    public enum SecurityType
    {
        /// <summary>
        /// As the first member, it has the value 0 and is the enum's default.
        /// </summary>
        RANDOM,
        NULLSECURITY,
        ARCFOURSECURITY,
        MD5HASH,
        HMAC_MD5HASH,
        COMPRESSARCFOURSECURITY,
        DECOMPRESSARCFOURSECURITY, //one way
        SHA256HASH,
    }
}
