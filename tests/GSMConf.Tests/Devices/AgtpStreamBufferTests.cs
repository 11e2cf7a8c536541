using System.Linq;
using System.Text;
using GSMConf.Domain.Device;
using Xunit;

namespace GSMConf.Tests.Devices
{
    public class AgtpStreamBufferTests
    {
        private static readonly byte[] ReplyA = new byte[] { 1, 0, 0 }.Concat(Encoding.ASCII.GetBytes("A=1;")).ToArray();
        private static readonly byte[] ReplyB = new byte[] { 2, 0, 0 }.Concat(Encoding.ASCII.GetBytes("B=2;")).ToArray();

        [Fact]
        public void FrameSplitOverTwoReadsWaitsForItsRestAndAFrameInTheSameReadFollows()
        {
            var frameA = AgtpWire.Frame((0x81, 10, ReplyA));
            var frameB = AgtpWire.Frame((0x81, 11, ReplyB));
            var buffer = new AgtpStreamBuffer(null);

            buffer.PushData(frameA, 6);
            Assert.Empty(buffer.ParseInPackets());

            var rest = frameA.Skip(6).Concat(frameB).ToArray();
            buffer.PushData(rest, rest.Length);
            var packets = buffer.ParseInPackets();

            Assert.Equal(new ushort[] { 10, 11 }, packets.Select(p => p.UID));
            Assert.Equal(PacketRawTypeAG.COMMAND_RESP, packets[0].type);
            Assert.Equal(ReplyB, packets[1].body);
        }

        [Fact]
        public void FrameWithBadChecksumIsDroppedAndTheNextFrameIsFound()
        {
            var damaged = AgtpWire.Frame((0x81, 10, ReplyA));
            damaged[8] ^= 0x20;
            var good = AgtpWire.Frame((0x81, 11, ReplyB));
            var data = new byte[] { 0x00, 0x13 }.Concat(damaged).Concat(good).ToArray();
            var buffer = new AgtpStreamBuffer(null);

            buffer.PushData(data, data.Length);

            Assert.Equal(new ushort[] { 11 }, buffer.ParseInPackets().Select(p => p.UID));
        }

        [Fact]
        public void PacketLongerThanItsFrameDropsTheFrame()
        {
            var overrun = AgtpWire.Frame((0x81, 10, ReplyA));
            // Body length 30 in a frame that holds 7 body bytes; the CRC is made to match.
            overrun[6] = 30;
            var crc = AgtpWire.ModbusCrc(overrun.Take(overrun.Length - 2));
            overrun[overrun.Length - 2] = (byte)crc;
            overrun[overrun.Length - 1] = (byte)(crc >> 8);
            var good = AgtpWire.Frame((0x81, 11, ReplyB));
            var data = overrun.Concat(good).ToArray();
            var buffer = new AgtpStreamBuffer(null);

            buffer.PushData(data, data.Length);

            Assert.Equal(new ushort[] { 11 }, buffer.ParseInPackets().Select(p => p.UID));
        }
    }
}
