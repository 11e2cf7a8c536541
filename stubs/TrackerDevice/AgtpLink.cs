// Stands in for the tracker device (no device can be had here): the device's side of the AGTP
// framing, as laid out at the top of the program's AgtpFrame.cs. A frame is 0x3E, an int32 length
// of the whole frame, 0x02, an int32 packet count, the packets, then the 1-Wire CRC-8 of
// everything before it and a 0. A packet is its type, an int32 length (9 + body), a uint16 UID,
// the body and the CRC-16/MODBUS of the packet's bytes before it.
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
        public const byte StartByte = 0x3E;
        public const byte ProtocolByte = 0x02;
        public const int HeaderSize = 10;
        public const int TailSize = 2;
        public const int PacketOverhead = 9;

        /// <summary>
        /// Largest frame the device takes, and the largest it sends.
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

        /// <summary>
        /// CRC-8 of 1-Wire devices (polynomial 0x31 reflected, start 0).
        /// </summary>
        public static byte Crc8(byte[] data, int offset, int length)
        {
            byte crc = 0;
            for (int i = offset; i < offset + length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (byte)((crc >> 1) ^ 0x8C) : (byte)(crc >> 1);
            }
            return crc;
        }

        public static byte[] Frame(IList<Packet> packets)
        {
            var frame = new MemoryStream();
            frame.WriteByte(StartByte);
            frame.Write(new byte[4], 0, 4);
            frame.WriteByte(ProtocolByte);
            frame.Write(BitConverter.GetBytes(packets.Count), 0, 4);
            foreach (var p in packets)
            {
                var packet = new byte[PacketOverhead + p.body.Length];
                packet[0] = (byte)p.type;
                BitConverter.GetBytes(packet.Length).CopyTo(packet, 1);
                BitConverter.GetBytes(p.uid).CopyTo(packet, 5);
                p.body.CopyTo(packet, 7);
                BitConverter.GetBytes(Crc16(packet, 0, packet.Length - 2)).CopyTo(packet, packet.Length - 2);
                frame.Write(packet, 0, packet.Length);
            }
            frame.Write(new byte[TailSize], 0, TailSize);

            var bytes = frame.ToArray();
            BitConverter.GetBytes(bytes.Length).CopyTo(bytes, 1);
            bytes[bytes.Length - 2] = Crc8(bytes, 0, bytes.Length - 2);
            return bytes;
        }

        /// <summary>
        /// Packs the packets into as few frames as the frame size allows, in order.
        /// </summary>
        public static List<byte[]> Frames(IEnumerable<Packet> packets)
        {
            var frames = new List<byte[]>();
            var current = new List<Packet>();
            var size = HeaderSize + TailSize;
            foreach (var p in packets)
            {
                var packetSize = PacketOverhead + p.body.Length;
                if (current.Count > 0 && size + packetSize > MaxFrameSize)
                {
                    frames.Add(Frame(current));
                    current = new List<Packet>();
                    size = HeaderSize + TailSize;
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
        /// Returns the frames found, each as its packets (a packet with a wrong CRC is left out).
        /// A 0x3E that starts no frame counts as text; a frame with a wrong CRC is dropped whole.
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
                var length = BitConverter.ToInt32(buffer.GetRange(1, 4).ToArray(), 0);
                if (length < Agtp.HeaderSize + Agtp.TailSize || length > Agtp.MaxFrameSize || buffer[5] != Agtp.ProtocolByte)
                {
                    AddText(buffer.GetRange(0, 1));
                    buffer.RemoveAt(0);
                    continue;
                }
                if (buffer.Count < length)
                    break;

                var frame = buffer.GetRange(0, length).ToArray();
                buffer.RemoveRange(0, length);
                if (frame[length - 2] == Agtp.Crc8(frame, 0, length - 2))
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
            var end = frame.Length - Agtp.TailSize;
            var pos = Agtp.HeaderSize;
            while (end - pos >= Agtp.PacketOverhead)
            {
                var length = BitConverter.ToInt32(frame, pos + 1);
                if (length < Agtp.PacketOverhead || length > end - pos)
                    break;
                if (Agtp.Crc16(frame, pos, length - 2) == BitConverter.ToUInt16(frame, pos + length - 2))
                {
                    var body = new byte[length - Agtp.PacketOverhead];
                    Array.Copy(frame, pos + 7, body, 0, body.Length);
                    packets.Add(new Packet { type = (PacketType)frame[pos], uid = BitConverter.ToUInt16(frame, pos + 5), body = body });
                }
                pos += length;
            }
            return packets;
        }
    }
}
