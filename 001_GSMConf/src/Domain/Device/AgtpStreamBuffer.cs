using System;
using System.Collections.Generic;
using GSMConf.Domain.Device.AGST;
using Microsoft.Extensions.Logging;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Собирает байты, пришедшие от устройства, и выделяет из них кадры AGTP (layout at the top of
    /// AgtpFrame). A frame may arrive in several reads and one read may hold several frames.
    /// </summary>
    public class AgtpStreamBuffer
    {
        /// <summary>
        /// Largest frame taken from the device; a longer length field counts as damage.
        /// </summary>
        public const int MaxFrameSize = 4096;

        private readonly ILogger logger;
        private readonly List<byte> buffer = new List<byte>();

        public AgtpStreamBuffer(ILogger logger)
        {
            this.logger = logger;
        }

        public void PushData(byte[] data, int length)
        {
            for (int i = 0; i < length; i++)
                buffer.Add(data[i]);
        }

        /// <summary>
        /// Returns the packets of every whole frame in the buffer, in order, and keeps an
        /// unfinished frame for the next call. Bytes before a start byte and damaged frames are
        /// dropped.
        /// </summary>
        public List<InPacket> ParseInPackets()
        {
            var result = new List<InPacket>();

            while (true)
            {
                var start = buffer.IndexOf(AgtpFrame.StartByte);
                if (start < 0)
                {
                    if (buffer.Count > 0)
                        logger?.LogTrace("AGTP: отброшено {count} байт без начала кадра", buffer.Count);
                    buffer.Clear();
                    break;
                }
                if (start > 0)
                {
                    logger?.LogTrace("AGTP: отброшено {count} байт до начала кадра", start);
                    buffer.RemoveRange(0, start);
                }

                if (buffer.Count < AgtpFrame.HeaderSize)
                    break;

                int length = buffer[1] | (buffer[2] << 8);
                if (length < AgtpFrame.HeaderSize + AgtpFrame.CrcSize || length > MaxFrameSize)
                {
                    logger?.LogTrace("AGTP: неверная длина кадра {length}", length);
                    buffer.RemoveAt(0);
                    continue;
                }

                if (buffer.Count < length)
                    break;

                var frame = buffer.GetRange(0, length).ToArray();
                var crc = CRC.auchCRC(frame, 0, length - AgtpFrame.CrcSize, 0xFFFF);
                if (frame[length - 2] != (byte)(crc >> 8) || frame[length - 1] != (byte)crc)
                {
                    logger?.LogTrace("AGTP: неверная контрольная сумма кадра");
                    buffer.RemoveAt(0);
                    continue;
                }

                buffer.RemoveRange(0, length);
                var packets = SplitPackets(frame);
                if (packets == null)
                    logger?.LogTrace("AGTP: пакеты не укладываются в кадр длиной {length}", length);
                else
                    result.AddRange(packets);
            }

            return result;
        }

        /// <summary>
        /// Reads a little-endian int32 from a packet body.
        /// </summary>
        public int ParseInt32(byte[] body, int offset = 0)
        {
            return BitConverter.ToInt32(body, offset);
        }

        /// <summary>
        /// Null when a packet runs past the end of the frame.
        /// </summary>
        private static List<InPacket> SplitPackets(byte[] frame)
        {
            var packets = new List<InPacket>();
            var end = frame.Length - AgtpFrame.CrcSize;
            var pos = AgtpFrame.HeaderSize;

            while (pos < end)
            {
                if (pos + AgtpFrame.PacketHeaderSize > end)
                    return null;

                int bodyLength = BitConverter.ToUInt16(frame, pos + 3);
                if (pos + AgtpFrame.PacketHeaderSize + bodyLength > end)
                    return null;

                var body = new byte[bodyLength];
                Array.Copy(frame, pos + AgtpFrame.PacketHeaderSize, body, 0, bodyLength);
                packets.Add(new InPacket
                {
                    type = (PacketRawTypeAG)frame[pos],
                    UID = BitConverter.ToUInt16(frame, pos + 1),
                    body = body
                });
                pos += AgtpFrame.PacketHeaderSize + bodyLength;
            }

            return packets;
        }
    }
}
