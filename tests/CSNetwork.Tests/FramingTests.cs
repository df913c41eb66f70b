/*
 * Checks how Protocol.Decode cuts a byte stream into frames, each a compact-uint type id, a
 * compact-uint size and that many payload bytes. Every test appends bytes to one OctetsStream and
 * calls Decode repeatedly; each call returns the protocol and the bytes it consumed and moves the
 * stream's Position past them. An incomplete frame returns (null, 0) without moving on. A refused
 * or unreadable frame returns null with its full length, so the frame after it still decodes.
 */
using System.Linq;
using CSNetwork.Protocols;
using Xunit;

namespace CSNetwork.Tests
{
    public class FramingTests
    {
        public FramingTests()
        {
            // xUnit builds a new instance for every test, so protocols are registered before each
            // test calls Decode.
            ProtocolFactory.RegisterAllProtocols();
        }

        /// <summary>
        /// Only Userid changes between calls, so the decoded Userid shows which frame was read.
        /// </summary>
        private static onlineannounce Announce(int userid) =>
            new onlineannounce { Userid = userid, Localsid = 7, Zoneid = 3, Accountinfo_flag = 1 };

        [Fact]
        public void EncodedFramesDecodeOneAfterAnother()
        {
            byte[] first = Announce(1024).Encode();
            // The first byte is the type id and the second is the size, which equals the length
            // minus these two header bytes, so this payload is under 0x80 bytes and its size takes
            // a single compact byte.
            Assert.Equal((byte)ProtocolType.PROTOCOL_ONLINEANNOUNCE, first[0]);
            Assert.Equal(first.Length - 2, first[1]);

            // Two frames back to back in one buffer.
            var stream = new OctetsStream(first.Concat(Announce(2048).Encode()).ToArray());
            var (one, consumedOne) = Protocol.Decode(stream);
            var (two, consumedTwo) = Protocol.Decode(stream);

            Assert.Equal(1024, Assert.IsType<onlineannounce>(one).Userid);
            Assert.Equal(2048, Assert.IsType<onlineannounce>(two).Userid);
            Assert.Equal(first.Length, consumedOne);
            // The two consumed counts add up to the whole buffer, so nothing between the frames is
            // skipped or read twice.
            Assert.Equal(stream.Length, consumedOne + consumedTwo);
            // With nothing left, Decode reports the same (null, 0) as a frame still waiting for
            // bytes.
            Assert.Equal((null, 0), Protocol.Decode(stream));
        }

        [Fact]
        public void ShortFrameWaitsForTheRest()
        {
            byte[] frame = Announce(5).Encode();
            var stream = new OctetsStream();
            // Everything except the last byte of the frame.
            stream.WriteBytes(frame.Take(frame.Length - 1).ToArray());

            Assert.Equal((null, 0), Protocol.Decode(stream));
            // Position is back at 0, so the next call reads the header again once the rest
            // arrives.
            Assert.Equal(0, stream.Position);

            stream.WriteBytes(frame.Skip(frame.Length - 1).ToArray());
            // With the last byte appended, the same call now reads the whole frame from the start.
            var (protocol, consumed) = Protocol.Decode(stream);
            Assert.Equal(5, Assert.IsType<onlineannounce>(protocol).Userid);
            Assert.Equal(frame.Length, consumed);
        }

        /// <summary>
        /// Writes the frame's header and payload, then a whole onlineannounce, which must decode
        /// after the frame is skipped.
        /// </summary>
        private static void AssertSkippedThenNextDecodes(uint type, uint size, byte[] payload)
        {
            var stream = new OctetsStream();
            stream.WriteCompactUInt(type);
            stream.WriteCompactUInt(size);
            stream.WriteBytes(payload);
            // Taken before the trailing announce is written, so this is exactly the number of
            // bytes the skipped frame should consume.
            int frameLength = stream.Length;
            stream.WriteBytes(Announce(9).Encode());

            // A null protocol with a non-zero count marks a skipped frame, unlike the (null, 0) of
            // an incomplete one.
            Assert.Equal((null, frameLength), Protocol.Decode(stream));
            Assert.Equal(frameLength, stream.Position);
            Assert.Equal(9, Assert.IsType<onlineannounce>(Protocol.Decode(stream).protocol).Userid);
        }

        [Fact]
        public void RefusedOrUnreadableFrameIsSkipped()
        {
            // An unknown id, and a payload under type 0.
            AssertSkippedThenNextDecodes(0x1FFFFFF, 3, new byte[] { 1, 2, 3 });
            // Each call builds its own stream, so one case cannot affect the next.
            AssertSkippedThenNextDecodes(0, 2, new byte[] { 4, 0 });
            // A whole gamedatasend frame that declares one byte over 16 MB.
            AssertSkippedThenNextDecodes((uint)ProtocolType.PROTOCOL_GAMEDATASEND, 16 * 1024 * 1024 + 1, new byte[16 * 1024 * 1024 + 1]);
            // An errorinfo whose Octets claims more than the stream holds.
            AssertSkippedThenNextDecodes((uint)ProtocolType.PROTOCOL_ERRORINFO, 5, new byte[] { 0, 0, 0, 7, 0x7F });
        }

        [Fact]
        public void NextFrameBeginsAtTheDeclaredEnd()
        {
            // errorinfo reads an int and an empty Octets; the frame declares two bytes more.
            var stream = new OctetsStream();
            // Type id, then size 7; the payload is the big-endian int 00 00 00 02, a zero Octets
            // length, then AA BB, which errorinfo does not read.
            stream.WriteCompactUInt((uint)ProtocolType.PROTOCOL_ERRORINFO);
            stream.WriteCompactUInt(7);
            stream.WriteBytes(new byte[] { 0, 0, 0, 2, 0, 0xAA, 0xBB });
            stream.WriteBytes(Announce(9).Encode());

            var (error, consumed) = Protocol.Decode(stream);
            // The bytes 00 00 00 02 read as Errcode 2, so the int is big-endian.
            Assert.Equal(2, Assert.IsType<errorinfo>(error).Errcode);
            // 9 = 1 type byte + 1 size byte + 7 payload bytes, so the unread AA BB are skipped
            // rather than taken as the start of the next frame.
            Assert.Equal(9, consumed);
            // The announce is found right after the declared end.
            Assert.Equal(9, Assert.IsType<onlineannounce>(Protocol.Decode(stream).protocol).Userid);
        }
    }
}
