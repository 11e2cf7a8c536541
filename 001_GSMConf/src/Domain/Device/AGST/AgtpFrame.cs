// AGTP frame layout (both directions, numbers little-endian), as AGDataParser reads it
//
// Frame:
//   0      1   0x3E
//   1      4   int32 frame length N: every byte of the frame, 0x3E and the tail included
//   5      1   0x02
//   6      4   int32 number of packets
//   10     ..  packets, back to back
//   N-2    1   CRC.CRC1Wire (1-Wire CRC-8: polynomial 0x31 reflected, start 0) over bytes 0..N-3
//   N-1    1   0
// Packet:
//   0      1   type (PacketRawTypeAG)
//   1      4   int32 packet length: 9 + body length
//   5      2   UID: the sender numbers its packets itself (program: 1, 2, 3, ... wrapping)
//   7      L   body
//   7+L    2   CRC.CRC16 (CRC-16/MODBUS: polynomial 0xA001 reflected, start 0xFFFF) over the
//              packet's bytes before it
// A frame is at least 20 and at most 2 MiB long. A frame with a wrong CRC is dropped whole, a
// packet with a wrong CRC alone; a 0x3E that starts no frame is skipped. The program sends command
// frames of up to 350 bytes and file pieces in frames of up to 400.
//
// Bodies, program -> device:
//   COMMAND_REQ          command text in cp1251 (cp866 for @printer/@evalnet): "GNAME;" reads a
//                        setting, "NAME=value;" sets it, "NAME;" runs an action
//   INFO_REQ             int32 info id: 24 asks for INFO_RESP, 37 for the module list
//   DIRECTORY_REQ        UTF-16 path in the device
//   FILE_OPEN_REQ        int32 size, uint16 CRC-16/MODBUS of the file, uint16 0, uint16 name
//                        length in bytes, UTF-16 full name in the device
//   FILE_PIECE_DATA_REQ  byte handle, int32 offset, uint16 length, data (TkFile)
//   FILE_OPEN_RESP       asks the device for the next piece of a file of its listing: layout as
//                        the device's FILE_OPEN_RESP below (UID of the listing entry, offset
//                        wanted, handle 0, the entry's CRC), then uint16 name length and the
//                        UTF-16 full name
// Bodies, device -> program (a reply body starts with the UID of the request it answers and a
// PacketResponseAG code):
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
//   FILE_OPEN_RESP       uint16 UID of the FILE_OPEN_REQ, byte PacketResponseAG, byte 0, int32 bytes
//                        of the file already there, byte handle for the pieces, uint16
//                        CRC-16/MODBUS of the file the device holds under that name (equal CRC:
//                        the file is not sent again)
//   FILE_PIECE_DATA_RESP 8 bytes: uint16 UID of the piece, byte PacketResponseAG (not 0 stops the
//                        sending), byte 0, int32 bytes received so far (the next offset)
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
        public const byte StartByte = 0x3E;
        public const byte ProtocolByte = 0x02;
        public const int HeaderSize = 10;
        public const int TailSize = 2;
        /// <summary>
        /// Type, length and UID in front of a packet's body, CRC after it.
        /// </summary>
        public const int PacketOverhead = 9;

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
        private int size = HeaderSize + TailSize;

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
            var packetSize = PacketOverhead + body.Length;
            if (!IsEmpty() && size + packetSize > maxSize)
                return false;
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
            size = HeaderSize + TailSize;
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
            BitConverter.GetBytes(size).CopyTo(frame, 1);
            frame[5] = ProtocolByte;
            BitConverter.GetBytes(sendOrder.Count).CopyTo(frame, 6);

            var pos = HeaderSize;
            foreach (var packet in sendOrder)
            {
                var length = PacketOverhead + packet.body.Length;
                frame[pos] = (byte)packet.type;
                BitConverter.GetBytes(length).CopyTo(frame, pos + 1);
                BitConverter.GetBytes(packet.UID).CopyTo(frame, pos + 5);
                packet.body.CopyTo(frame, pos + 7);
                BitConverter.GetBytes(CRC.CRC16(0xFFFF, frame, pos, length - 2)).CopyTo(frame, pos + length - 2);
                pos += length;
            }

            frame[size - 2] = CRC.CRC1Wire(frame, 0, size - 2);
            return frame;
        }

        public override string ToString()
        {
            return $"[{size} bytes: {string.Join(", ", sendOrder.Select(p => $"{p.type}#{p.UID}{(p.reply != null ? " answered" : "")}"))}]";
        }
    }
}
