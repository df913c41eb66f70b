using System.Security.Cryptography;

namespace CSNetwork.Security
{
    /// <summary>
    /// HMAC-MD5 keyed by SetParameter over everything given to Update, in order.
    /// </summary>
    public class HMAC_MD5Hash
    {
        private IncrementalHash _hash;

        public void SetParameter(Octets key)
        {
            _hash = IncrementalHash.CreateHMAC(HashAlgorithmName.MD5, key.ToArray());
        }

        public void Update(Octets data)
        {
            _hash.AppendData(data.ByteArray);
        }

        /// <summary>
        /// Fills the given Octets with the 16-byte digest.
        /// </summary>
        public void Final(Octets output)
        {
            byte[] digest = _hash.GetHashAndReset();
            output.Resize(digest.Length);
            digest.CopyTo(output.ByteArray, 0);
        }
    }
}
