using System.Linq;
using System.Text;
using System.Threading.Tasks;
using GSMConf.Domain.Device;
using Xunit;

namespace GSMConf.Tests.Devices
{
    public class AgtpStreamBufferTests
    {
        /// <summary>
        /// Laid out as the fake device's answers: a two-byte request UID, a status byte, then the
        /// reply text.
        /// </summary>
        private static readonly byte[] ReplyA = new byte[] { 1, 0, 0 }.Concat(Encoding.ASCII.GetBytes("A=1;")).ToArray();
        private static readonly byte[] ReplyB = new byte[] { 2, 0, 0 }.Concat(Encoding.ASCII.GetBytes("B=2;")).ToArray();

        /// <summary>
        /// Each array is pushed as a separate read, in the given order.
        /// </summary>
        private static AgtpStreamBuffer Buffer(params byte[][] reads)
        {
            var buffer = new AgtpStreamBuffer(null);
            foreach (var data in reads)
                buffer.PushData(data, data.Length);
            return buffer;
        }

        [Fact]
        public void FrameSplitOverTwoReadsWaitsForItsRestAndAFrameInTheSameReadFollows()
        {
            var frameA = AgtpWire.Frame((0x81, 10, ReplyA));
            var frameB = AgtpWire.Frame((0x81, 11, ReplyB));
            // The first 14 bytes leave frame A incomplete, so nothing can be parsed until its rest
            // is pushed.
            var buffer = Buffer(frameA.Take(14).ToArray());

            Assert.Empty(buffer.ParseInPackets());

            var rest = frameA.Skip(14).Concat(frameB).ToArray();
            buffer.PushData(rest, rest.Length);
            var packets = buffer.ParseInPackets();

            Assert.Equal(new[] { 10, 11 }, packets.Select(p => p.UID));
            Assert.Equal(PacketRawTypeAG.COMMAND_RESP, packets[0].type);
            Assert.Equal(ReplyB, packets[1].body);
        }

        [Fact]
        public void FrameWhoseRestIsStillComingIsNotReadTwice()
        {
            var frameA = AgtpWire.Frame((0x81, 10, ReplyA));
            var frameB = AgtpWire.Frame((0x81, 11, ReplyB));
            // Frame A arrives whole with the first 15 bytes of frame B. The parser must keep that
            // partial B for the next call and not return it as a packet.
            var buffer = Buffer(frameA.Concat(frameB.Take(15)).ToArray());

            Assert.Equal(new[] { 10 }, buffer.ParseInPackets().Select(p => p.UID));

            var rest = frameB.Skip(15).ToArray();
            buffer.PushData(rest, rest.Length);
            Assert.Equal(new[] { 11 }, buffer.ParseInPackets().Select(p => p.UID));
        }

        [Fact]
        public void FrameWithBadChecksumIsDroppedAndTheNextFrameIsFound()
        {
            var damaged = AgtpWire.Frame((0x81, 10, ReplyA));
            // Flipping one bit of the frame breaks its checksum.
            damaged[20] ^= 0x20;
            var good = AgtpWire.Frame((0x81, 11, ReplyB));

            // Two bytes of noise come before the damaged frame; the parser has to skip both the
            // noise and the damaged frame to reach the good one.
            var packets = Buffer(new byte[] { 0x00, 0x13 }, damaged, good).ParseInPackets();

            Assert.Equal(new[] { 11 }, packets.Select(p => p.UID));
        }

        [Fact]
        public void PacketWithBadChecksumIsDroppedAloneFromItsFrame()
        {
            var frame = AgtpWire.Frame((0x81, 10, ReplyA), (0x81, 11, ReplyB));
            // A byte of the first packet's body changes; the frame CRC is made to match again.
            frame[18] ^= 0x01;
            frame[frame.Length - 2] = AgtpWire.Crc8(frame.Take(frame.Length - 2));

            Assert.Equal(new[] { 11 }, Buffer(frame).ParseInPackets().Select(p => p.UID));
        }

        [Fact]
        public void StartByteThatBeginsNoFrameIsPassedOver()
        {
            // 0x3E followed by a length below any frame's.
            var stray = new byte[] { 0x3E, 5, 0, 0, 0, 0x02, 0, 0, 0, 0, 0, 0 };
            var good = AgtpWire.Frame((0x81, 11, ReplyB));
            var buffer = Buffer(stray, good);

            // Runs on another task with a 5 s limit, so a parser that keeps looping on the stray
            // start byte fails the test instead of hanging it.
            var parsing = Task.Run(() => buffer.ParseInPackets());

            Assert.True(parsing.Wait(5000));
            Assert.Equal(new[] { 11 }, parsing.Result.Select(p => p.UID));
        }
    }
}
