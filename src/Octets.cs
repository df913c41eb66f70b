using System;

namespace CSNetwork
{
    /// <summary>
    /// A run of bytes as the protocol carries it: a field of variable length, written with its
    /// compact length in front.
    /// </summary>
    public class Octets
    {
        private byte[] _bytes;

        /// <summary>
        /// An empty run. The capacity is only a hint; the content starts with no bytes.
        /// </summary>
        public Octets(int capacity)
        {
            _bytes = Array.Empty<byte>();
        }

        /// <summary>
        /// Holds the given bytes themselves, without copying.
        /// </summary>
        public Octets(byte[] bytes)
        {
            _bytes = bytes ?? Array.Empty<byte>();
        }

        /// <summary>
        /// The content bytes themselves; writing into them changes this Octets.
        /// </summary>
        public byte[] ByteArray => _bytes;

        public int Length => _bytes.Length;

        /// <summary>
        /// A copy of the content bytes.
        /// </summary>
        public byte[] ToArray() => (byte[])_bytes.Clone();

        /// <summary>
        /// Cuts the content to the given length or pads it with zero bytes.
        /// </summary>
        public void Resize(int length)
        {
            Array.Resize(ref _bytes, length);
        }
    }
}
