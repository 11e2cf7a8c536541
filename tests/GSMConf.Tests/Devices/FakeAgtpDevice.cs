using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using GSMConf.Domain.USB;

namespace GSMConf.Tests.Devices
{
    /// <summary>
    /// A transport with a device behind it that answers the chat's frames as the layout at the top
    /// of AgtpFrame says: the device info, commands from a table of values, and a file sent to it.
    /// Each answer frame comes out of its own Read.
    /// </summary>
    internal class FakeAgtpDevice : IDeviceTransport
    {
        /// <summary>
        /// Answer frames queued by Write and handed out one per Read. The queue is concurrent, so
        /// Write and Read can run on different threads.
        /// </summary>
        private readonly ConcurrentQueue<byte[]> toHost = new ConcurrentQueue<byte[]>();
        /// <summary>
        /// UIDs of the device's own frames start at 1000 and grow by one per answer. Being a
        /// ushort, the value wraps after 65535.
        /// </summary>
        private ushort uid = 1000;

        /// <summary>
        /// Settings by name: "GNAME;" is answered "NAME=value;", "NAME=v;" stores v and is echoed;
        /// any other command is echoed.
        /// </summary>
        internal Dictionary<string, string> Values { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Commands refused with PARM_ERROR.
        /// </summary>
        internal HashSet<string> Refused { get; } = new HashSet<string>();

        /// <summary>
        /// Commands answered with binary data, by the command without its ';': the reply is
        /// "NAME=" followed by the bytes.
        /// </summary>
        internal Dictionary<string, byte[]> Binary { get; } = new Dictionary<string, byte[]>();

        /// <summary>
        /// Copied as ASCII from offset 8 of the 256-byte info block, so it can be at most 248
        /// characters long before CopyTo throws.
        /// </summary>
        internal string Version { get; set; } = "COM_12HZ-13.30";

        internal List<byte[]> FramesReceived { get; } = new List<byte[]>();

        /// <summary>
        /// Files the program sent, by full name in the device.
        /// </summary>
        internal Dictionary<string, byte[]> Files { get; } = new Dictionary<string, byte[]>();

        private string openFile;
        private byte[] openData;
        private int received;

        public string serial => "TEST0001";

        public bool isOpen { get; private set; } = true;

        public bool Open()
        {
            isOpen = true;
            return true;
        }

        public void Close()
        {
            isOpen = false;
        }

        public int Write(byte[] data)
        {
            // Locked so a test can read the list from another thread while writes are still being
            // added.
            lock (FramesReceived)
                FramesReceived.Add(data);
            // A frame with several packets gets one answer per packet, in packet order.
            foreach (var (type, packetUid, body) in AgtpWire.Packets(data))
                Answer(type, packetUid, body);
            return data.Length;
        }

        /// <summary>
        /// Waits up to 20 × 5 ms (about 100 ms) and then returns null for no data. maxLength and
        /// waitAll are ignored, and each answer frame is returned whole.
        /// </summary>
        public byte[] Read(int maxLength, bool waitAll = false)
        {
            for (var i = 0; i < 20; i++)
            {
                if (toHost.TryDequeue(out var frame))
                    return frame;
                Thread.Sleep(5);
            }
            return null;
        }

        private void Send(byte type, byte[] body)
        {
            toHost.Enqueue(AgtpWire.Frame((type, uid++, body)));
        }

        private void Answer(byte type, ushort packetUid, byte[] body)
        {
            switch (type)
            {
                case 0x01: // COMMAND_REQ
                    var command = Encoding.GetEncoding(1251).GetString(body);
                    // The name is the text before the first '=', with the ';' removed: "GNAME;"
                    // gives "GNAME" and "NAME=v;" gives "NAME".
                    var name = command.TrimEnd(';').Split('=')[0];
                    byte status = 0;
                    string text;
                    // Binary replies are looked up by the whole command and come before refusals
                    // and settings. In the reply prefix, anything after a comma is dropped: a key
                    // "GX,1" is answered "GX=" followed by the bytes.
                    if (Binary.TryGetValue(command.TrimEnd(';'), out var data))
                    {
                        var reply = Encoding.GetEncoding(1251).GetBytes(name.Split(',')[0] + "=").Concat(data);
                        // The answer body is the request's UID in BitConverter byte order, the
                        // status byte, then the reply.
                        Send(0x81, BitConverter.GetBytes(packetUid).Concat(new[] { status }).Concat(reply).ToArray());
                        break;
                    }
                    if (Refused.Contains(name))
                    {
                        // 2 is the status sent for refused commands; the command text is echoed
                        // with it.
                        status = 2;
                        text = command;
                    }
                    else if (command.Contains('='))
                    {
                        // Stores everything after "NAME=": "APN=a=b;" stores "a=b".
                        Values[name] = command.TrimEnd(';').Substring(name.Length + 1);
                        text = command;
                    }
                    else if (name.StartsWith("G") && Values.TryGetValue(name.Substring(1), out var value))
                    {
                        text = $"{name.Substring(1)}={value};";
                    }
                    else
                    {
                        text = command;
                    }
                    Send(0x81, BitConverter.GetBytes(packetUid).Concat(new[] { status }).Concat(Encoding.GetEncoding(1251).GetBytes(text)).ToArray());
                    break;

                case 0x02: // INFO_REQ
                    // Only an info request whose first int is 24 is answered. Any other request
                    // gets no answer, so Read returns null.
                    if (BitConverter.ToInt32(body, 0) == 24)
                    {
                        var info = new byte[256];
                        BitConverter.GetBytes(24).CopyTo(info, 0);
                        BitConverter.GetBytes(1024).CopyTo(info, 4);
                        Encoding.ASCII.GetBytes(Version).CopyTo(info, 8);
                        Send(0x82, info);
                    }
                    break;

                case 0x04: // FILE_OPEN_REQ
                    // Request layout: size at offset 0, the name's byte length at 8, and the
                    // UTF-16 name from 10. Each open resets the received count, so the transfer
                    // starts over.
                    var size = BitConverter.ToInt32(body, 0);
                    var nameLength = BitConverter.ToUInt16(body, 8);
                    openFile = Encoding.Unicode.GetString(body, 10, nameLength);
                    openData = new byte[size];
                    received = 0;
                    var open = new byte[11];
                    BitConverter.GetBytes(packetUid).CopyTo(open, 0);
                    // Piece requests are stored only when their first byte carries this same 7.
                    open[8] = 7;
                    // For a file already held, its CRC16 goes at offset 9; otherwise those two
                    // bytes stay zero.
                    if (Files.TryGetValue(openFile, out var held))
                        BitConverter.GetBytes(AgtpWire.Crc16(held)).CopyTo(open, 9);
                    Send(0x84, open);
                    break;

                case 0x05: // FILE_PIECE_DATA_REQ
                    var offset = BitConverter.ToInt32(body, 1);
                    var length = BitConverter.ToUInt16(body, 5);
                    // A piece is taken only if it starts exactly where the received data ends. A
                    // repeated or out-of-order piece is not stored, but it is still answered with
                    // the current count.
                    if (body[0] == 7 && offset == received)
                    {
                        Array.Copy(body, 7, openData, offset, length);
                        received += length;
                        // A file appears in Files only once every byte of its announced size has
                        // arrived.
                        if (received == openData.Length)
                            Files[openFile] = openData;
                    }
                    // The answer is the request UID, two zero bytes, then the number of bytes
                    // received so far.
                    Send(0x85, BitConverter.GetBytes(packetUid).Concat(new byte[] { 0, 0 }).Concat(BitConverter.GetBytes(received)).ToArray());
                    break;
            }
        }
    }
}
