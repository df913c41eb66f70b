/*
 * Checks the compact unsigned integer encoding at each width boundary, and that a transaction
 * rolled back after a failed read returns Position to its mark.
 */
using System.IO;
using Xunit;

namespace CSNetwork.Tests
{
    public class OctetsStreamTests
    {
        /// <summary>
        /// Up to 0x7F takes one byte; up to 0x3FFF, two bytes with the top bits 10 (0x80 becomes 80
        /// 80); up to 0x1FFFFFFF, four bytes with the top bits 110 (0x4000 becomes C0 00 40 00);
        /// above that, a 0xE0 marker and the four big-endian bytes.
        /// </summary>
        [Theory]
        [InlineData(0x7Fu, new byte[] { 0x7F })]
        [InlineData(0x80u, new byte[] { 0x80, 0x80 })]
        [InlineData(0x3FFFu, new byte[] { 0xBF, 0xFF })]
        [InlineData(0x4000u, new byte[] { 0xC0, 0x00, 0x40, 0x00 })]
        [InlineData(0x1FFFFFFFu, new byte[] { 0xDF, 0xFF, 0xFF, 0xFF })]
        [InlineData(0x20000000u, new byte[] { 0xE0, 0x20, 0x00, 0x00, 0x00 })]
        public void CompactUIntTakesTheWidthOfItsRange(uint value, byte[] expected)
        {
            var os = new OctetsStream();
            os.WriteCompactUInt(value);
            Assert.Equal(expected, os.ToArray());
            Assert.Equal(value, new OctetsStream(expected).ReadCompactUInt());
        }

        [Fact]
        public void ReadPastTheEndThrowsAndRollbackReturnsToTheMark()
        {
            var os = new OctetsStream(new byte[] { 0x12, 0x34, 0x56 });
            os.HandleTransaction(OctetsStream.Transaction.Begin);
            // Reads 12 34 as 0x1234, so it is big-endian; one byte is left.
            Assert.Equal(0x1234, os.ReadInt16());
            // An int needs four bytes but only one remains.
            Assert.Throws<EndOfStreamException>(() => os.ReadInt32());
            os.HandleTransaction(OctetsStream.Transaction.Rollback);
            // Rollback returns Position to 0, where Begin was called.
            Assert.Equal(0, os.Position);
        }
    }
}
