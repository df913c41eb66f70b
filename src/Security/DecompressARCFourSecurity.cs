using System.Collections.Generic;

namespace CSNetwork.Security
{
    /// <summary>
    /// What the server sends: RC4 (as ARCFourSecurity), then MPPC decompression with the bit codes
    /// of RFC 2118, read most significant bit first, over an 8192-byte history that runs on across
    /// packets. A copy with offset 0 ends a packet; the rest of its byte is padding. Input may be
    /// split anywhere: bits of an unfinished code wait for the next call.
    /// </summary>
    public class DecompressARCFourSecurity : ARCFourSecurity
    {
        private const int HistorySize = 8192;

        private readonly byte[] _history = new byte[HistorySize];
        private int _historyEnd;
        private readonly List<byte> _pending = new List<byte>();
        private int _bitPosition;

        public override Octets Update(Octets data)
        {
            _pending.AddRange(base.Update(data).ByteArray);
            var output = new List<byte>();
            int start = _bitPosition;
            while (DecodeCode(output))
                start = _bitPosition;
            _bitPosition = start;
            int consumed = _bitPosition / 8;
            _pending.RemoveRange(0, consumed);
            _bitPosition -= consumed * 8;
            return new Octets(output.ToArray());
        }

        private bool TryBits(int count, out int value)
        {
            value = 0;
            if (_bitPosition + count > _pending.Count * 8)
                return false;
            for (int n = 0; n < count; n++, _bitPosition++)
                value = (value << 1) | ((_pending[_bitPosition >> 3] >> (7 - (_bitPosition & 7))) & 1);
            return true;
        }

        /// <summary>
        /// Decodes one literal, one copy or one end of packet. Returns false, having written
        /// nothing, when the input ends inside the code.
        /// </summary>
        private bool DecodeCode(List<byte> output)
        {
            if (!TryBits(1, out int bit)) return false;
            int high = 0;
            if (bit == 1)
            {
                if (!TryBits(1, out bit)) return false;
                high = 0x80;
            }
            if (bit == 0)
            {
                if (!TryBits(7, out int literal)) return false;
                Emit(output, high | literal);
                return true;
            }

            int offset;
            if (!TryBits(1, out bit)) return false;
            if (bit == 0)
            {
                if (!TryBits(13, out offset)) return false;
                offset += 320;
            }
            else
            {
                if (!TryBits(1, out bit)) return false;
                if (bit == 0)
                {
                    if (!TryBits(8, out offset)) return false;
                    offset += 64;
                }
                else
                {
                    if (!TryBits(6, out offset)) return false;
                    if (offset == 0)
                    {
                        _bitPosition = (_bitPosition + 7) & ~7;
                        return true;
                    }
                }
            }

            int ones = 0;
            while (true)
            {
                if (!TryBits(1, out bit)) return false;
                if (bit == 0) break;
                ones++;
            }
            int length = 3;
            if (ones > 0)
            {
                if (!TryBits(ones + 1, out int extra)) return false;
                length = (1 << (ones + 1)) + extra;
            }
            for (int n = 0; n < length; n++)
                Emit(output, _history[(_historyEnd - offset) & (HistorySize - 1)]);
            return true;
        }

        private void Emit(List<byte> output, int value)
        {
            _history[_historyEnd & (HistorySize - 1)] = (byte)value;
            _historyEnd++;
            output.Add((byte)value);
        }
    }
}
