using System.Linq;
using CSNetwork.Protocols;
using Xunit;

namespace CSNetwork.Tests
{
    public class FramingTests
    {
        public FramingTests()
        {
            ProtocolFactory.RegisterAllProtocols();
        }

        private static onlineannounce Announce(int userid) =>
            new onlineannounce { Userid = userid, Localsid = 7, Zoneid = 3, Accountinfo_flag = 1 };

        [Fact]
        public void EncodedFramesDecodeOneAfterAnother()
        {
            byte[] first = Announce(1024).Encode();
            Assert.Equal((byte)ProtocolType.PROTOCOL_ONLINEANNOUNCE, first[0]);
            Assert.Equal(first.Length - 2, first[1]);

            var stream = new OctetsStream(first.Concat(Announce(2048).Encode()).ToArray());
            var (one, consumedOne) = Protocol.Decode(stream);
            var (two, consumedTwo) = Protocol.Decode(stream);

            Assert.Equal(1024, Assert.IsType<onlineannounce>(one).Userid);
            Assert.Equal(2048, Assert.IsType<onlineannounce>(two).Userid);
            Assert.Equal(first.Length, consumedOne);
            Assert.Equal(stream.Length, consumedOne + consumedTwo);
            Assert.Equal((null, 0), Protocol.Decode(stream));
        }

        [Fact]
        public void ShortFrameWaitsForTheRest()
        {
            byte[] frame = Announce(5).Encode();
            var stream = new OctetsStream();
            stream.WriteBytes(frame.Take(frame.Length - 1).ToArray());

            Assert.Equal((null, 0), Protocol.Decode(stream));
            Assert.Equal(0, stream.Position);

            stream.WriteBytes(frame.Skip(frame.Length - 1).ToArray());
            var (protocol, consumed) = Protocol.Decode(stream);
            Assert.Equal(5, Assert.IsType<onlineannounce>(protocol).Userid);
            Assert.Equal(frame.Length, consumed);
        }

        [Fact]
        public void UnknownTypeAndOversizedFrameAreRefused()
        {
            var unknown = new OctetsStream();
            unknown.WriteCompactUInt(0x1FFFFFF);
            unknown.Write(new Octets(new byte[] { 1, 2, 3 }));
            Assert.Equal((null, 0), Protocol.Decode(unknown));
            Assert.Equal(0, unknown.Position);

            // A whole gamedatasend frame that declares one byte over 16 MB.
            var oversized = new OctetsStream();
            oversized.WriteCompactUInt((uint)ProtocolType.PROTOCOL_GAMEDATASEND);
            oversized.WriteCompactUInt(16 * 1024 * 1024 + 1);
            oversized.Write(new Octets(new byte[16 * 1024 * 1024 - 3]));
            Assert.Equal((null, 0), Protocol.Decode(oversized));
            Assert.Equal(0, oversized.Position);
        }

        [Fact]
        public void FailedUnmarshalRollsBack()
        {
            // The frame's size covers its payload, but the Octets inside claims more than is there.
            var stream = new OctetsStream();
            stream.WriteCompactUInt((uint)ProtocolType.PROTOCOL_ERRORINFO);
            stream.WriteCompactUInt(5);
            stream.Write(7);
            stream.WriteCompactUInt(9);
            Assert.Equal((null, 0), Protocol.Decode(stream));
            Assert.Equal(0, stream.Position);
        }
    }
}
