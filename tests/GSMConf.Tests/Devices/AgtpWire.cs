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
            var bytes = new List<byte> { 0x7E, 0, 0 };
            foreach (var p in packets)
            {
                bytes.Add(p.type);
                bytes.AddRange(BitConverter.GetBytes(p.uid));
                bytes.AddRange(BitConverter.GetBytes((ushort)p.body.Length));
                bytes.AddRange(p.body);
            }
            var length = bytes.Count + 2;
            bytes[1] = (byte)length;
            bytes[2] = (byte)(length >> 8);
            var crc = ModbusCrc(bytes);
            // The low byte of the standard CRC-16/MODBUS goes first.
            bytes.Add((byte)crc);
            bytes.Add((byte)(crc >> 8));
            return bytes.ToArray();
        }

        /// <summary>
        /// Splits a frame written by the program; fails the test on a wrong start byte, length or CRC.
        /// </summary>
        internal static List<(byte type, ushort uid, byte[] body)> Packets(byte[] frame)
        {
            if (frame[0] != 0x7E || BitConverter.ToUInt16(frame, 1) != frame.Length)
                throw new FormatException("frame header");
            var crc = ModbusCrc(frame.Take(frame.Length - 2));
            if (frame[frame.Length - 2] != (byte)crc || frame[frame.Length - 1] != (byte)(crc >> 8))
                throw new FormatException("frame CRC");

            var packets = new List<(byte, ushort, byte[])>();
            var pos = 3;
            while (pos < frame.Length - 2)
            {
                var length = BitConverter.ToUInt16(frame, pos + 3);
                packets.Add((frame[pos], BitConverter.ToUInt16(frame, pos + 1), frame.Skip(pos + 5).Take(length).ToArray()));
                pos += 5 + length;
            }
            if (pos != frame.Length - 2)
                throw new FormatException("packet lengths");
            return packets;
        }

        /// <summary>
        /// CRC-16/MODBUS: polynomial 0xA001 reflected, start 0xFFFF.
        /// </summary>
        internal static ushort ModbusCrc(IEnumerable<byte> data)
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
    }
}
