using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using GSMConf.Domain;
using GSMConf.Domain.Session;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace GSMConf.Tests.Remote
{
    public class FwUpdateServerTests
    {
        /// <summary>
        /// Server frames carry this serial. An answer with a different serial is ignored.
        /// </summary>
        private const uint Serial = 120345;

        // Server frame: 0x2B, length, serial, mode, version (16 bytes), then the given tail,
        // CRC1Wire of everything before it, CR LF.
        private static byte[] ServerFrame(int length, byte mode, string version, byte[] tail)
        {
            var frame = new byte[] { 0x2B }
                .Concat(BitConverter.GetBytes(length))
                .Concat(BitConverter.GetBytes(Serial))
                .Concat(new[] { mode })
                .Concat(Encoding.ASCII.GetBytes(version.PadRight(16, '\0')))
                .Concat(tail)
                .ToArray();
            // The CRC is one byte, followed by CR LF.
            return frame.Concat(new[] { CRC.CRC1Wire(frame, 0, frame.Length), (byte)0x0D, (byte)0x0A }).ToArray();
        }

        /// <summary>
        /// The length field is the data size plus 28, so 8 data bytes give 36. The tail is the data
        /// length, a zero uint, the data, then the data's CRC32.
        /// </summary>
        private static byte[] PieceAnswer(string version, byte[] data, uint dataCrc) =>
            ServerFrame(data.Length + 28, 6, version,
                BitConverter.GetBytes(data.Length).Concat(BitConverter.GetBytes(0u)).Concat(data).Concat(BitConverter.GetBytes(dataCrc)).ToArray());

        [Theory]
        [InlineData(0)]
        [InlineData(600)] // the first bytes come later than 250 ms, well within the 60 s timeout
        public async Task AvailableVersionIsAskedFromTheServerTheSettingNamesAndItsAnswerRead(int answerDelay)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Points the address entry the interaction looks up at the local listener. This is
            // shared static configuration, so the change outlives the test.
            ApplicationParameter.ApplicationConfiguration.ServerAddresses["fwupdate.example:24874"] = $"127.0.0.1:{port}";
            byte[] query = null;
            var server = new Thread(() =>
            {
                using var client = listener.AcceptTcpClient();
                var stream = client.GetStream();
                // 29 bytes: start byte 1, length 4, serial 4, mode 1, version 16, CRC 1, CR LF 2.
                // The CRC sits at offset 26 and CR LF at 27 and 28.
                query = new byte[29];
                // A single Read may return fewer bytes than asked, so reading repeats until the
                // whole query is in.
                for (int read = 0; read < query.Length;)
                {
                    read += stream.Read(query, read, query.Length - read);
                }

                Thread.Sleep(answerDelay);
                var answer = ServerFrame(16, 2, "ATXX-13.40",
                    BitConverter.GetBytes(65536).Concat(new byte[4]).Concat(BitConverter.GetBytes(0x5F5E1000u)).ToArray());
                stream.Write(answer, 0, answer.Length);
                // Keeps the connection open for a while after the answer, so the client can read
                // it before the socket closes.
                Thread.Sleep(500);
            });
            server.Start();

            FirmwareHeader header;
            using (var interaction = new FwUpdateServerInteraction(NullLogger.Instance))
            {
                header = await interaction.GetAvailableVersionOnServer(0, "ATXX", UpdatesType.STABLE_FW, Serial, "ATXX");
            }
            // Join before the asserts, so query is fully read and set by the server thread.
            server.Join();
            listener.Stop();

            Assert.Equal(0x2B, query[0]);
            Assert.Equal(16, BitConverter.ToInt32(query, 1));
            Assert.Equal(Serial, BitConverter.ToUInt32(query, 5));
            Assert.Equal(0, query[9]);
            Assert.Equal("ATXX", Encoding.ASCII.GetString(query, 10, 4));
            Assert.Equal(CRC.CRC1Wire(query, 0, 26), query[26]);
            Assert.Equal(new byte[] { 0x0D, 0x0A }, query.Skip(27));
            Assert.Equal("ATXX-13.40", header.fwVersion.sourceVersion);
            Assert.Equal(65536, header.fwSize);
            Assert.Equal(0x5F5E1000u, header.fwDate);
        }

        [Fact]
        public void FirmwarePieceIsTakenOnlyWhenItsDataChecksumHolds()
        {
            var header = new FirmwareHeader(null, "ATXX-13.40", 8, UpdatesType.STABLE_FW, 0);
            var data = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };
            // CRC32 of the data, seeded with uint.MaxValue.
            uint crc = CRC.CRC32(data, 0, data.Length, uint.MaxValue);

            // The data is changed but the original CRC is kept, so the data check fails and
            // fwBinData must stay null.
            var damaged = PieceAnswer("ATXX-13.40", data.Select(b => (byte)(b ^ 0x10)).ToArray(), crc);
            Assert.False(FwUpdateServerProtocol.ParceFwAns(damaged, header, Serial, UpdatesType.STABLE_FW));
            Assert.Null(header.fwBinData);

            // The data and CRC are right, but the version differs from the one in the header.
            var otherVersion = PieceAnswer("ATXX-13.41", data, crc);
            Assert.False(FwUpdateServerProtocol.ParceFwAns(otherVersion, header, Serial, UpdatesType.STABLE_FW));

            var good = PieceAnswer("ATXX-13.40", data, crc);
            Assert.True(FwUpdateServerProtocol.ParceFwAns(good, header, Serial, UpdatesType.STABLE_FW));
            Assert.Equal(data, header.fwBinData);
        }

        [Fact]
        public void VersionAnswerForAnotherDeviceOrChannelIsIgnored()
        {
            var tail = BitConverter.GetBytes(65536).Concat(new byte[4]).Concat(BitConverter.GetBytes(1u)).ToArray();
            var stableAnswer = ServerFrame(16, 2, "ATXX-13.40", tail);

            // The same frame is refused for another serial and for BETA_FW. It is accepted only
            // with the serial and the channel it was asked for.
            Assert.Null(FwUpdateServerProtocol.ParceFwQueryAns(stableAnswer, Serial + 1, UpdatesType.STABLE_FW));
            Assert.Null(FwUpdateServerProtocol.ParceFwQueryAns(stableAnswer, Serial, UpdatesType.BETA_FW));
            Assert.NotNull(FwUpdateServerProtocol.ParceFwQueryAns(stableAnswer, Serial, UpdatesType.STABLE_FW));
        }
    }
}
