/*
 * Serializes protocol fields into and out of one byte array. Writes append after _length through
 * Reserve, which grows the array, while reads take bytes at Position through Take, which checks
 * them against _length, so writing and reading keep separate cursors. HandleTransaction lets a
 * caller mark Position and return to it, for instance when a read reaches the end partway through
 * a frame. NetworkManager's reader appends each received block with WriteBytes, decodes frames
 * from it, then builds a fresh stream from the bytes past Position so that only the unread tail is
 * kept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CSNetwork.Protocols;
using Helper;

namespace CSNetwork
{
    /// <summary>
    /// A growable byte buffer that is written at its end and read at Position, in the link
    /// server's wire format: big-endian integers and floats, compact uints, and Octets and lists
    /// with a compact count in front. A read past the end throws EndOfStreamException.
    /// </summary>
    public class OctetsStream : IDisposable
    {
        public enum Transaction
        {
            Begin,
            Commit,
            Rollback,
        }

        /// <summary>
        /// Only the first _length bytes of _buffer hold data; the rest is spare capacity.
        /// </summary>
        private byte[] _buffer;
        private int _length;
        /// <summary>
        /// -1 means no mark is set.
        /// </summary>
        private int _mark = -1;

        public OctetsStream()
        {
            _buffer = new byte[64];
        }

        /// <summary>
        /// A stream over received bytes, read from the start. The bytes are copied.
        /// </summary>
        public OctetsStream(byte[] bytes)
        {
            // Cloned, so later changes to the caller's array do not reach this stream; the
            // capacity equals the length, so the first write grows it.
            _buffer = (byte[])bytes.Clone();
            _length = bytes.Length;
        }

        /// <summary>
        /// Not checked when set; Take checks it on each read. Writes never move it.
        /// </summary>
        public int Position { get; set; }

        public int Length => _length;

        public bool IsEof => Position >= _length;

        /// <summary>
        /// Copies all written bytes whatever Position is, which is why NetworkManager slices the
        /// result from Position.
        /// </summary>
        public byte[] ToArray()
        {
            byte[] result = new byte[_length];
            Buffer.BlockCopy(_buffer, 0, result, 0, _length);
            return result;
        }

        /// <summary>
        /// Begin marks the position, Rollback returns to the mark, Commit drops it.
        /// </summary>
        public void HandleTransaction(Transaction transaction)
        {
            switch (transaction)
            {
                case Transaction.Begin:
                    // A new Begin replaces any earlier mark, so marks do not nest.
                    _mark = Position;
                    break;
                case Transaction.Rollback:
                    // Rollback with no mark leaves Position where it is.
                    if (_mark >= 0) Position = _mark;
                    _mark = -1;
                    break;
                case Transaction.Commit:
                    _mark = -1;
                    break;
            }
        }

        public void Dispose()
        {
        }

        // ---------------------------------------------------------------------------------------
        // Writing
        // ---------------------------------------------------------------------------------------

        private int Reserve(int count)
        {
            // The capacity at least doubles: with capacity 64, length 60 and 10 bytes wanted it
            // becomes 128; with 200 wanted it becomes 260.
            int offset = _length;
            if (_length + count > _buffer.Length)
                Array.Resize(ref _buffer, Math.Max(_buffer.Length * 2, _length + count));
            _length += count;
            return offset;
        }

        /// <summary>
        /// Only the low width bytes of value are stored; higher bits are dropped.
        /// </summary>
        private void WriteBigEndian(uint value, int width)
        {
            int offset = Reserve(width);
            BigEndian.Put(_buffer, offset, value, width);
        }

        public void WriteBytes(byte[] bytes)
        {
            int offset = Reserve(bytes.Length);
            Buffer.BlockCopy(bytes, 0, _buffer, offset, bytes.Length);
        }

        public void Write(byte value) => WriteBigEndian(value, 1);

        /// <summary>
        /// The cast keeps the bit pattern: -2 is written as FF FE.
        /// </summary>
        public void Write(short value) => WriteBigEndian((ushort)value, 2);

        public void Write(int value) => WriteBigEndian((uint)value, 4);

        public void Write(uint value) => WriteBigEndian(value, 4);

        /// <summary>
        /// The float's IEEE 754 bits are written as a big-endian uint.
        /// </summary>
        public void Write(float value) => WriteBigEndian((uint)BitConverter.SingleToInt32Bits(value), 4);

        public void Write(Octets octets)
        {
            // A 3-byte Octets is written as 03 followed by its three bytes.
            WriteCompactUInt((uint)octets.Length);
            WriteBytes(octets.ByteArray);
        }

        public void Write(List<Octets> list)
        {
            WriteCompactUInt((uint)list.Count);
            foreach (Octets octets in list)
                Write(octets);
        }

        /// <summary>
        /// Each item writes its own fields through Marshal, after the compact count.
        /// </summary>
        public void WriteList<T>(List<T> list) where T : IMarshallable
        {
            WriteCompactUInt((uint)list.Count);
            foreach (T item in list)
                item.Marshal(this);
        }

        /// <summary>
        /// One byte below 0x80, two with 0x8000 set below 0x4000, four with 0xC0000000 set below
        /// 0x20000000, else the byte 0xE0 and four bytes.
        /// </summary>
        public void WriteCompactUInt(uint value)
        {
            // Worked values: 200 becomes 80 C8, 0x4000 becomes C0 00 40 00, and 0x20000000 becomes
            // E0 20 00 00 00.
            if (value < 0x80)
                WriteBigEndian(value, 1);
            else if (value < 0x4000)
                WriteBigEndian(value | 0x8000, 2);
            else if (value < 0x20000000)
                WriteBigEndian(value | 0xC0000000, 4);
            else
            {
                WriteBigEndian(0xE0, 1);
                WriteBigEndian(value, 4);
            }
        }

        // ---------------------------------------------------------------------------------------
        // Reading
        // ---------------------------------------------------------------------------------------

        private int Take(int count)
        {
            // The negative check also catches a length of 2^31 or more that ReadOctets cast to
            // int. Position is unchanged when this throws.
            if (count < 0 || count > _length - Position)
                throw new EndOfStreamException($"Reading {count} bytes at {Position} passes the end at {_length}.");
            int offset = Position;
            Position += count;
            return offset;
        }

        private uint ReadBigEndian(int width) => BigEndian.Get(_buffer, Take(width), width);

        public byte ReadByte() => (byte)ReadBigEndian(1);

        /// <summary>
        /// The sign comes back through the cast: FF FE reads as -2.
        /// </summary>
        public short ReadInt16() => (short)ReadBigEndian(2);

        public int ReadInt32() => (int)ReadBigEndian(4);

        public uint ReadUInt32() => ReadBigEndian(4);

        public float ReadFloat() => BitConverter.Int32BitsToSingle((int)ReadBigEndian(4));

        public Octets ReadOctets()
        {
            int count = (int)ReadCompactUInt();
            byte[] bytes = new byte[count];
            // The bytes are copied out, so the returned Octets does not share this stream's
            // buffer.
            Buffer.BlockCopy(_buffer, Take(count), bytes, 0, count);
            return new Octets(bytes);
        }

        /// <summary>
        /// A failure partway leaves Position after the last whole item; HandleTransaction can
        /// return it to a mark.
        /// </summary>
        public List<Octets> ReadOctetsList()
        {
            uint count = ReadCompactUInt();
            var list = new List<Octets>();
            for (uint i = 0; i < count; i++)
                list.Add(ReadOctets());
            return list;
        }

        /// <summary>
        /// Fills the given list, emptied first, with the items read.
        /// </summary>
        public void ReadList<T>(List<T> list) where T : IMarshallable, new()
        {
            uint count = ReadCompactUInt();
            // Emptied first, so the list ends up with only the items read; if a read throws, it
            // keeps the items read before that.
            list.Clear();
            for (uint i = 0; i < count; i++)
            {
                T item = new T();
                item.Unmarshal(this);
                list.Add(item);
            }
        }

        public uint ReadCompactUInt()
        {
            // The top bits of the first byte choose the form. For 80 C8, the first byte is below
            // 0xC0, so (0x80C8 & 0x3FFF) gives 200. C0 00 40 00 gives 0x4000. Any first byte from
            // 0xE0 up means four more plain bytes follow.
            uint first = ReadByte();
            if (first < 0x80)
                return first;
            if (first < 0xC0)
                return ((first << 8) | ReadBigEndian(1)) & 0x3FFF;
            if (first < 0xE0)
                return ((first << 24) | ReadBigEndian(3)) & 0x1FFFFFFF;
            return ReadUInt32();
        }
    }
}
