using System;
using System.Collections.Generic;
using System.Linq;

namespace GSMConf.Tests.Devices
{
    /// <summary>
    /// The AGTP frame layout written out on the test side, as a device would implement it (see the
    /// top of AgtpFrame), so the tests do not check the program's frames against themselves.
    /// </summary>
    internal static class AgtpWire
    {
        internal static byte[] Frame(params (byte type, ushort uid, byte[] body)[] packets)
        {
            var bytes = new List<byte> { 0x3E, 0, 0, 0, 0, 0x02 };
            bytes.AddRange(BitConverter.GetBytes(packets.Length));
            foreach (var p in packets)
                bytes.AddRange(Packet(p.type, p.uid, p.body));
            bytes.AddRange(new byte[] { 0, 0 });
            var length = BitConverter.GetBytes(bytes.Count);
            for (var i = 0; i < 4; i++)
                bytes[1 + i] = length[i];
            bytes[bytes.Count - 2] = Crc8(bytes.Take(bytes.Count - 2));
            return bytes.ToArray();
        }

        internal static byte[] Packet(byte type, ushort uid, byte[] body)
        {
            var packet = new List<byte> { type };
            packet.AddRange(BitConverter.GetBytes(9 + body.Length));
            packet.AddRange(BitConverter.GetBytes(uid));
            packet.AddRange(body);
            packet.AddRange(BitConverter.GetBytes(Crc16(packet)));
            return packet.ToArray();
        }

        /// <summary>
        /// Splits a frame written by the program; fails the test on a wrong header, length or CRC.
        /// </summary>
        internal static List<(byte type, ushort uid, byte[] body)> Packets(byte[] frame)
        {
            if (frame[0] != 0x3E || frame[5] != 0x02 || BitConverter.ToInt32(frame, 1) != frame.Length)
                throw new FormatException("frame header");
            if (frame[frame.Length - 2] != Crc8(frame.Take(frame.Length - 2)))
                throw new FormatException("frame CRC");

            var packets = new List<(byte, ushort, byte[])>();
            var pos = 10;
            while (pos < frame.Length - 2)
            {
                var length = BitConverter.ToInt32(frame, pos + 1);
                if (BitConverter.ToUInt16(frame, pos + length - 2) != Crc16(frame.Skip(pos).Take(length - 2)))
                    throw new FormatException("packet CRC");
                packets.Add((frame[pos], BitConverter.ToUInt16(frame, pos + 5), frame.Skip(pos + 7).Take(length - 9).ToArray()));
                pos += length;
            }
            if (pos != frame.Length - 2 || packets.Count != BitConverter.ToInt32(frame, 6))
                throw new FormatException("packet lengths");
            return packets;
        }

        /// <summary>
        /// CRC-16/MODBUS: polynomial 0xA001 reflected, start 0xFFFF.
        /// </summary>
        internal static ushort Crc16(IEnumerable<byte> data)
        {
            ushort crc = 0xFFFF;
            foreach (var b in data)
            {
                crc ^= b;
                for (var i = 0; i < 8; i++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        /// <summary>
        /// 1-Wire CRC-8: polynomial 0x31 reflected (0x8C), start 0.
        /// </summary>
        internal static byte Crc8(IEnumerable<byte> data)
        {
            byte crc = 0;
            foreach (var b in data)
            {
                crc ^= b;
                for (var i = 0; i < 8; i++)
                    crc = (crc & 1) != 0 ? (byte)((crc >> 1) ^ 0x8C) : (byte)(crc >> 1);
            }
            return crc;
        }
    }
}
