/*
 * Checks that a decoded gamedatasend shows, in its text, the command whose id sits in the first
 * two data bytes, and that info_player_1 lays its fields over 30 bytes without padding.
 */
using System;
using System.Runtime.InteropServices;
using CSNetwork.GPDataType;
using CSNetwork.Protocols;
using Xunit;

namespace CSNetwork.Tests
{
    public class GameDataTests
    {
        [Fact]
        public void GameDataSendNamesItsCommand()
        {
            byte[] data = { 0, 0, 9, 9 };
            // Only the first two of the four bytes carry the command id, written in the machine's
            // byte order by BitConverter.
            BitConverter.TryWriteBytes(data.AsSpan(), (ushort)C2SCommand.CommandID.GET_ALL_DATA);
            var send = new gamedatasend { Data = new Octets(data) };

            // Decode needs the protocols registered before it runs.
            ProtocolFactory.RegisterAllProtocols();
            var (decoded, _) = Protocol.Decode(new OctetsStream(send.Encode()));

            // Protocol.ToString here is a string member read without a call, so it is passed
            // straight to Assert.Contains.
            Assert.Contains("CMD_ID: GET_ALL_DATA", decoded.ToString);
        }

        [Fact]
        public void PackedStructReadsItsFieldsFromBytes()
        {
            // Offsets: cid at 0, pos.x, pos.y and pos.z at 4, 8 and 12, crc_e at 16, level2 at 21
            // and state2 at 26; the bytes in between stay zero.
            byte[] bytes = new byte[30];
            BitConverter.TryWriteBytes(bytes.AsSpan(0), 77);
            BitConverter.TryWriteBytes(bytes.AsSpan(4), 1.5f);
            BitConverter.TryWriteBytes(bytes.AsSpan(8), -2f);
            BitConverter.TryWriteBytes(bytes.AsSpan(12), 300f);
            BitConverter.TryWriteBytes(bytes.AsSpan(16), (ushort)0xBEEF);
            bytes[21] = 4;
            BitConverter.TryWriteBytes(bytes.AsSpan(26), 0x01020304);

            // state2 sits at offset 26, which is not a multiple of four, so a size of 30 and a
            // correct state2 show the struct is packed without alignment padding.
            Assert.Equal(30, Marshal.SizeOf<info_player_1>());
            info_player_1 info = MemoryMarshal.Read<info_player_1>(bytes);

            Assert.Equal(77, info.cid);
            Assert.Equal((1.5f, -2f, 300f), (info.pos.x, info.pos.y, info.pos.z));
            Assert.Equal(0xBEEF, info.crc_e);
            Assert.Equal(4, info.level2);
            Assert.Equal(0x01020304, info.state2);
        }
    }
}
