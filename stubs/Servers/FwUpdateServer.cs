// Stand-in for the firmware update server (fwupdate.example:24874, FwUpdateServerInteraction):
// TCP, one exchange per connection. It offers the firmware files of a folder:
// FOLDER/stable/<version>.<ext> and FOLDER/beta/<version>.<ext>, the file name being the firmware
// version (e.g. ATGX-13.30.bin, at most 16 characters), whose first four characters are the
// device prefix the program asks for; the file's date is its last-write time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Servers
{
    internal class FwUpdateServer : IDisposable
    {
        // Modes of the frames (byte 9).
        private const byte QueryStable = 0, QueryBeta = 1, AnswerStable = 2, AnswerBeta = 3;
        private const byte PieceStable = 4, PieceBeta = 5, PieceAnswerStable = 6, PieceAnswerBeta = 7, Error = 8;

        // Error codes.
        private const int NoNewerVersion = 0, FirmwareOutdated = 1, NotSupported = 2;

        private readonly TcpListener listener;
        private readonly string root;

        public FwUpdateServer(int port, string root)
        {
            this.root = root;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"firmware from {root} on 127.0.0.1:{port}");
            Task.Run(Listen);
        }

        public void Dispose()
        {
            listener.Stop();
        }

        private async Task Listen()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    return;
                }

                _ = Task.Run(() => Exchange(client));
            }
        }

        private void Exchange(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 5000;
                    byte[] head = ReadExactly(stream, 5);
                    if (head == null || head[0] != 0x2B)
                    {
                        return;
                    }

                    int length = BitConverter.ToInt32(head, 1);
                    if (length < 5 || length > 1024)
                    {
                        return;
                    }

                    // Start byte and length, then length + 5 bytes, CRC1Wire of all before it, CR LF.
                    byte[] rest = ReadExactly(stream, length + 8);
                    if (rest == null)
                    {
                        return;
                    }

                    byte[] frame = head.Concat(rest).ToArray();
                    if (frame[frame.Length - 3] != Crc1Wire(frame, 0, frame.Length - 3))
                    {
                        Console.WriteLine("frame with a wrong checksum dropped");
                        return;
                    }

                    byte[] answer = Answer(frame);
                    stream.Write(answer, 0, answer.Length);
                    stream.Flush();
                }
                catch (Exception e)
                {
                    Console.WriteLine($"exchange failed: {e.Message}");
                }
            }
        }

        private byte[] Answer(byte[] frame)
        {
            uint serial = BitConverter.ToUInt32(frame, 5);
            byte mode = frame[9];
            switch (mode)
            {
                case QueryStable:
                case QueryBeta:
                {
                    string prefix = Encoding.ASCII.GetString(frame, 10, 4);
                    bool beta = mode == QueryBeta;
                    Firmware latest = List(beta).Where(f => f.Version.StartsWith(prefix, StringComparison.Ordinal))
                        .OrderBy(f => f.Date).ThenBy(f => f.Version, StringComparer.Ordinal).LastOrDefault();
                    Console.WriteLine($"version query {prefix} {(beta ? "beta" : "stable")}: {latest?.Version ?? "none"}");
                    if (latest == null)
                    {
                        bool known = List(!beta).Any(f => f.Version.StartsWith(prefix, StringComparison.Ordinal));
                        return ErrorFrame(serial, known ? NoNewerVersion : NotSupported);
                    }

                    var answer = new List<byte> { 0x2B };
                    answer.AddRange(BitConverter.GetBytes(16));
                    answer.AddRange(BitConverter.GetBytes(serial));
                    answer.Add(beta ? AnswerBeta : AnswerStable);
                    answer.AddRange(VersionField(latest.Version));
                    answer.AddRange(BitConverter.GetBytes((int)new FileInfo(latest.Path).Length));
                    answer.AddRange(new byte[4]);
                    answer.AddRange(BitConverter.GetBytes(latest.Date));
                    return Close(answer);
                }
                case PieceStable:
                case PieceBeta:
                {
                    bool beta = mode == PieceBeta;
                    string version = Encoding.ASCII.GetString(frame, 10, 16).Trim('\0');
                    int offset = BitConverter.ToInt32(frame, 26);
                    int size = BitConverter.ToInt32(frame, 30);
                    uint date = BitConverter.ToUInt32(frame, 34);
                    Firmware firmware = List(beta).FirstOrDefault(f => f.Version == version && f.Date == date);
                    byte[] content = firmware == null ? null : File.ReadAllBytes(firmware.Path);
                    Console.WriteLine($"firmware request {version} {(beta ? "beta" : "stable")} {offset}+{size}: {(content == null ? "not offered" : "sent")}");
                    if (content == null || offset < 0 || size <= 0 || offset + size > content.Length)
                    {
                        return ErrorFrame(serial, FirmwareOutdated);
                    }

                    var answer = new List<byte> { 0x2B };
                    answer.AddRange(BitConverter.GetBytes(size + 28));
                    answer.AddRange(BitConverter.GetBytes(serial));
                    answer.Add(beta ? PieceAnswerBeta : PieceAnswerStable);
                    answer.AddRange(VersionField(version));
                    answer.AddRange(BitConverter.GetBytes(offset));
                    answer.AddRange(BitConverter.GetBytes(size));
                    int dataStart = answer.Count;
                    answer.AddRange(content.Skip(offset).Take(size));
                    answer.AddRange(BitConverter.GetBytes(Crc32(answer.ToArray(), dataStart, size, uint.MaxValue)));
                    return Close(answer);
                }
                default:
                    return ErrorFrame(serial, NotSupported);
            }
        }

        private static byte[] ErrorFrame(uint serial, int code)
        {
            var answer = new List<byte> { 0x2B };
            answer.AddRange(BitConverter.GetBytes(4));
            answer.AddRange(BitConverter.GetBytes(serial));
            answer.Add(Error);
            answer.AddRange(BitConverter.GetBytes(code));
            return Close(answer);
        }

        /// <summary>
        /// Appends CRC1Wire of the frame and CR LF.
        /// </summary>
        private static byte[] Close(List<byte> frame)
        {
            frame.Add(Crc1Wire(frame.ToArray(), 0, frame.Count));
            frame.Add(0x0D);
            frame.Add(0x0A);
            return frame.ToArray();
        }

        private static byte[] VersionField(string version)
        {
            var field = new byte[16];
            Encoding.ASCII.GetBytes(version, 0, Math.Min(version.Length, 16), field, 0);
            return field;
        }

        private List<Firmware> List(bool beta)
        {
            var folder = new DirectoryInfo(Path.Combine(root, beta ? "beta" : "stable"));
            if (!folder.Exists)
            {
                return new List<Firmware>();
            }

            return folder.GetFiles()
                .Where(f => Path.GetFileNameWithoutExtension(f.Name).Length is >= 4 and <= 16)
                .Select(f => new Firmware
                {
                    Path = f.FullName,
                    Version = Path.GetFileNameWithoutExtension(f.Name),
                    Date = (uint)(f.LastWriteTimeUtc - new DateTime(1970, 1, 1)).TotalSeconds
                })
                .ToList();
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            var buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                {
                    return null;
                }

                read += n;
            }

            return buffer;
        }

        /// <summary>
        /// CRC-8 of 1-Wire devices (polynomial 0x31 reflected, start 0), as the client checks frames.
        /// </summary>
        private static byte Crc1Wire(byte[] data, int offset, int length)
        {
            byte crc = 0;
            for (int i = offset; i < offset + length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (byte)((crc >> 1) ^ 0x8C) : (byte)(crc >> 1);
                }
            }

            return crc;
        }

        /// <summary>
        /// CRC-32 register (polynomial 0xEDB88320 reflected) from init, without final inversion.
        /// </summary>
        private static uint Crc32(byte[] data, int offset, int length, uint init)
        {
            uint crc = init;
            for (int i = offset; i < offset + length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
                }
            }

            return crc;
        }

        private class Firmware
        {
            public string Path;
            public string Version;
            public uint Date;
        }
    }
}
