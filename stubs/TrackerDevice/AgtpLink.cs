// Stands in for the tracker device (no device can be had here): the device's side of the AGTP
// framing, as laid out at the top of the program's AgtpFrame.cs. A frame is the start byte 0x7E,
// a little-endian uint16 length of the whole frame, packets back to back (type, uint16 UID,
// uint16 body length, body) and the CRC-16/MODBUS of everything before it, low byte first.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TrackerDevice
{
    internal enum PacketType : byte
    {
        COMMAND_REQ = 0x01,
        INFO_REQ = 0x02,
        DIRECTORY_REQ = 0x03,
        FILE_OPEN_REQ = 0x04,
        FILE_PIECE_DATA_REQ = 0x05,

        ACK = 0x80,
        COMMAND_RESP = 0x81,
        INFO_RESP = 0x82,
        MODULES_RESP = 0x83,
        FILE_OPEN_RESP = 0x84,
        FILE_PIECE_DATA_RESP = 0x85
    }

    /// <summary>
    /// Result code in COMMAND_RESP and ACK (the byte after the UID of the request).
    /// </summary>
    internal enum ResponseCode : byte
    {
        NO_ERRORS = 0,
        APPLIED_NOT_FULL = 1,
        PARM_ERROR = 2,
        BAD_CONDITION = 3,
        PERMISSION_ERROR = 4,
        ALREADY_EXISTS = 5,
        NOT_EXISTS = 6,
        DELIVERY_ERR = 7
    }

    internal class Packet
    {
        public PacketType type;
        public ushort uid;
        public byte[] body;
    }

    internal static class Agtp
    {
        public const byte StartByte = 0x7E;
        public const int HeaderSize = 3;
        public const int CrcSize = 2;
        public const int PacketHeaderSize = 5;

        /// <summary>
        /// Largest frame the device takes, and the largest it sends (the program takes up to 4096).
        /// </summary>
        public const int MaxFrameSize = 4096;

        public static ushort Crc16(byte[] data, int offset, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = offset; i < offset + length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        public static byte[] Frame(IList<Packet> packets)
        {
            var frame = new MemoryStream();
            frame.Write(new byte[HeaderSize], 0, HeaderSize);
            foreach (var p in packets)
            {
                frame.WriteByte((byte)p.type);
                frame.Write(BitConverter.GetBytes(p.uid), 0, 2);
                frame.Write(BitConverter.GetBytes((ushort)p.body.Length), 0, 2);
                frame.Write(p.body, 0, p.body.Length);
            }
            frame.Write(new byte[CrcSize], 0, CrcSize);

            var bytes = frame.ToArray();
            bytes[0] = StartByte;
            BitConverter.GetBytes((ushort)bytes.Length).CopyTo(bytes, 1);
            var crc = Crc16(bytes, 0, bytes.Length - CrcSize);
            bytes[bytes.Length - 2] = (byte)crc;
            bytes[bytes.Length - 1] = (byte)(crc >> 8);
            return bytes;
        }

        /// <summary>
        /// Packs the packets into as few frames as the frame size allows, in order.
        /// </summary>
        public static List<byte[]> Frames(IEnumerable<Packet> packets)
        {
            var frames = new List<byte[]>();
            var current = new List<Packet>();
            var size = HeaderSize + CrcSize;
            foreach (var p in packets)
            {
                var packetSize = PacketHeaderSize + p.body.Length;
                if (current.Count > 0 && size + packetSize > MaxFrameSize)
                {
                    frames.Add(Frame(current));
                    current = new List<Packet>();
                    size = HeaderSize + CrcSize;
                }
                current.Add(p);
                size += packetSize;
            }
            if (current.Count > 0)
                frames.Add(Frame(current));
            return frames;
        }
    }

    /// <summary>
    /// Gathers the bytes the program writes and splits off whole frames. Bytes outside frames are
    /// plain text commands (the program writes a legacy command such as "START_BOOT_LOADER;"
    /// unframed); a damaged frame is dropped up to the next start byte.
    /// </summary>
    internal class AgtpReader
    {
        private readonly List<byte> buffer = new List<byte>();
        private readonly StringBuilder text = new StringBuilder();

        public void Push(byte[] data)
        {
            buffer.AddRange(data);
        }

        /// <summary>
        /// Returns the frames found, each as its packets; a frame whose packets do not fit it is
        /// returned empty.
        /// </summary>
        public List<List<Packet>> TakeFrames()
        {
            var frames = new List<List<Packet>>();
            while (buffer.Count > 0)
            {
                var start = buffer.IndexOf(Agtp.StartByte);
                if (start != 0)
                {
                    var stray = start < 0 ? buffer.Count : start;
                    AddText(buffer.GetRange(0, stray));
                    buffer.RemoveRange(0, stray);
                    continue;
                }

                if (buffer.Count < Agtp.HeaderSize)
                    break;
                int length = buffer[1] | (buffer[2] << 8);
                if (length < Agtp.HeaderSize + Agtp.CrcSize || length > Agtp.MaxFrameSize)
                {
                    buffer.RemoveAt(0);
                    continue;
                }
                if (buffer.Count < length)
                    break;

                var frame = buffer.GetRange(0, length).ToArray();
                var crc = Agtp.Crc16(frame, 0, length - Agtp.CrcSize);
                if (frame[length - 2] != (byte)crc || frame[length - 1] != (byte)(crc >> 8))
                {
                    buffer.RemoveAt(0);
                    continue;
                }
                buffer.RemoveRange(0, length);
                frames.Add(Split(frame));
            }
            return frames;
        }

        /// <summary>
        /// Plain text commands received so far, each up to its ';'.
        /// </summary>
        public List<string> TakeTextCommands()
        {
            var commands = new List<string>();
            int end;
            while ((end = text.ToString().IndexOf(';')) >= 0)
            {
                commands.Add(text.ToString(0, end + 1).Trim());
                text.Remove(0, end + 1);
            }
            return commands;
        }

        private void AddText(List<byte> bytes)
        {
            // USBDeviceAG pads a transfer whose length is a multiple of 64 with a zero byte.
            foreach (var b in bytes)
                if (b != 0)
                    text.Append((char)b);
        }

        private static List<Packet> Split(byte[] frame)
        {
            var packets = new List<Packet>();
            var end = frame.Length - Agtp.CrcSize;
            var pos = Agtp.HeaderSize;
            while (pos < end)
            {
                if (pos + Agtp.PacketHeaderSize > end)
                    return new List<Packet>();
                int bodyLength = BitConverter.ToUInt16(frame, pos + 3);
                if (pos + Agtp.PacketHeaderSize + bodyLength > end)
                    return new List<Packet>();
                var body = new byte[bodyLength];
                Array.Copy(frame, pos + Agtp.PacketHeaderSize, body, 0, bodyLength);
                packets.Add(new Packet { type = (PacketType)frame[pos], uid = BitConverter.ToUInt16(frame, pos + 1), body = body });
                pos += Agtp.PacketHeaderSize + bodyLength;
            }
            return packets;
        }
    }
}
