// AGTP frame layout (both directions, all numbers little-endian unless said otherwise)
//
// Frame:
//   0      1   start byte 0x7E
//   1      2   frame length N: every byte of the frame, start byte and CRC included
//   3      ..  packets, back to back
//   N-2    2   CRC-16/MODBUS (polynomial 0xA001 reflected, start 0xFFFF) over bytes 0..N-3, low
//               byte first
// Packet:
//   0      1   type (PacketRawTypeAG)
//   1      2   UID: the sender numbers its packets itself (program: 1, 2, 3, ... wrapping)
//   3      2   body length L
//   5      L   body
// A frame holds at most maxSize bytes (the program sends command frames of up to 350 bytes, file
// pieces in frames of up to 400); the receiver takes frames of up to AgtpStreamBuffer.MaxFrameSize.
// A frame with a wrong CRC or length is dropped and the receiver looks for the next start byte.
//
// Bodies, program -> device:
//   COMMAND_REQ          command text in cp1251 (cp866 for @printer/@evalnet): "GNAME;" reads a
//                        setting, "NAME=value;" sets it, "NAME;" runs an action
//   INFO_REQ             int32 info id: 24 asks for INFO_RESP, 37 for the module list
//   DIRECTORY_REQ        UTF-16 path in the device
//   FILE_OPEN_REQ        int32 size, uint16 CRC-16/MODBUS of the file, uint16 0, uint16 name
//                        length in bytes, UTF-16 full name in the device
//   FILE_PIECE_DATA_REQ  byte handle, int32 offset, uint16 length, data (TkFile)
//   FILE_OPEN_RESP       (asks the device for the next piece of a listed file) int32 size,
//                        int32 offset wanted, byte 0, uint16 file CRC, uint16 name length, UTF-16
//                        full name
// Bodies, device -> program:
//   COMMAND_RESP         uint16 UID of the COMMAND_REQ, byte PacketResponseAG, reply text:
//                        "NAME=value;" to "GNAME;", the command itself to a set or an action;
//                        raw bytes (after the three header bytes) to a command read as binary
//   ACK                  uint16 UID of the request, byte PacketResponseAG; answers DIRECTORY_REQ
//                        and FILE_OPEN_RESP
//   INFO_RESP            256 bytes (AgtpInfoPacket): int32 info id, int32 largest frame the device
//                        takes (at least 400), 16 bytes firmware version (ASCII, zero padded),
//                        zeros
//   MODULES_RESP         module records (DeviceChat.ParseModulePacket); a record never spans two
//                        packets; the last record has module id 0xFFFFFFFF
//   FILE_OPEN_RESP       int32 size, int32 offset, byte handle for the pieces, uint16 CRC of the file
//                        the device already holds under that name (equal CRC: the file is not sent)
//   FILE_PIECE_DATA_RESP 8 bytes: int32 bytes received so far (the next offset), int32 size
//   FILE_OPEN_REQ        one file of a listing (layout as above); size 0 ends the listing
//   FILE_PIECE_DATA_REQ  one piece of a file read by the program (layout as above)
// A frame counts as acknowledged when every packet in it got a COMMAND_RESP or ACK naming its UID.
// The program waits for the whole frame to be acknowledged before it reads the data that follows
// an ACK (the listing after DIRECTORY_REQ, the piece after FILE_OPEN_RESP), so the device sends the
// ACK and that data in separate frames, the data after the ACK has been read.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Logging;

namespace GSMConf.Domain.Device.AGST
{
    /// <summary>
    /// Исходящий кадр AGTP: набор пакетов и ответы, пришедшие на них
    /// </summary>
    public class AgtpFrame
    {
        public const byte StartByte = 0x7E;
        public const int HeaderSize = 3;
        public const int CrcSize = 2;
        public const int PacketHeaderSize = 5;

        public class Packet
        {
            public PacketRawTypeAG type { get; set; }
            public ushort UID { get; set; }
            public byte[] body { get; set; }
            public object userData { get; set; }

            /// <summary>
            /// Body of the COMMAND_RESP or ACK that names this packet; null until it arrives.
            /// </summary>
            public byte[] reply { get; set; }
        }

        private readonly int maxSize;
        private readonly Func<ushort> getNextUID;
        private readonly ILogger logger;
        private readonly List<Packet> sendOrder = new List<Packet>();
        private int size = HeaderSize + CrcSize;

        public Dictionary<ushort, Packet> packets { get; } = new Dictionary<ushort, Packet>();

        public int PacketsCount => packets.Count;

        public AgtpFrame(int maxSize, Func<ushort> getNextUID, ILogger logger)
        {
            this.maxSize = maxSize;
            this.getNextUID = getNextUID;
            this.logger = logger;
        }

        /// <summary>
        /// Returns false when the packet does not fit into the frame. An empty frame takes any
        /// packet, so a command longer than the frame still goes out alone.
        /// </summary>
        public bool AddPacket(PacketRawTypeAG type, byte[] body, object userData = null)
        {
            var packetSize = PacketHeaderSize + body.Length;
            if (!IsEmpty() && size + packetSize > maxSize)
                return false;
            if (HeaderSize + packetSize + CrcSize > ushort.MaxValue)
                throw new ArgumentException($"AGTP packet of {body.Length} bytes does not fit a frame");

            var uid = getNextUID();
            var packet = new Packet { type = type, UID = uid, body = body, userData = userData };
            packets[uid] = packet;
            sendOrder.Add(packet);
            size += packetSize;
            return true;
        }

        public bool IsEmpty()
        {
            return packets.Count == 0;
        }

        public bool Acknowledged()
        {
            return packets.Values.All(p => p.reply != null);
        }

        public void ClearPackets()
        {
            packets.Clear();
            sendOrder.Clear();
            size = HeaderSize + CrcSize;
        }

        /// <summary>
        /// Takes the replies that name a packet of this frame; other packets are left alone.
        /// </summary>
        public void ProcessInPackets(IEnumerable<InPacket> inPackets)
        {
            if (inPackets == null)
                return;

            foreach (var inPacket in inPackets)
            {
                if ((inPacket.type != PacketRawTypeAG.COMMAND_RESP && inPacket.type != PacketRawTypeAG.ACK) || inPacket.body.Length < 3)
                    continue;

                var uid = BitConverter.ToUInt16(inPacket.body, 0);
                if (packets.TryGetValue(uid, out var packet) && packet.reply == null)
                    packet.reply = inPacket.body;
                else
                    logger?.LogTrace("AGTP: ответ на неизвестный пакет {uid}", uid);
            }
        }

        public byte[] GetFrame()
        {
            var frame = new byte[size];
            frame[0] = StartByte;
            BitConverter.GetBytes((ushort)size).CopyTo(frame, 1);

            var pos = HeaderSize;
            foreach (var packet in sendOrder)
            {
                frame[pos] = (byte)packet.type;
                BitConverter.GetBytes(packet.UID).CopyTo(frame, pos + 1);
                BitConverter.GetBytes((ushort)packet.body.Length).CopyTo(frame, pos + 3);
                packet.body.CopyTo(frame, pos + PacketHeaderSize);
                pos += PacketHeaderSize + packet.body.Length;
            }

            var crc = CRC.auchCRC(frame, 0, size - CrcSize, 0xFFFF);
            frame[size - 2] = (byte)(crc >> 8);
            frame[size - 1] = (byte)crc;
            return frame;
        }

        public override string ToString()
        {
            return $"[{size} bytes: {string.Join(", ", sendOrder.Select(p => $"{p.type}#{p.UID}{(p.reply != null ? " answered" : "")}"))}]";
        }
    }
}
