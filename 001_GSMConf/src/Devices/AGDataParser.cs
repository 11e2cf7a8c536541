/*
 * Reassembles device data from a growing receive buffer. AddDataToBuffer appends raw bytes, and
 * GetPackets scans for frames that start with 0x3E and checks each frame's one-byte CRC1Wire
 * checksum. It passes valid frames to ParsePackets, which splits them into sub-packets checked by
 * CRC16. Both methods share recvBuff and recvedBytes: an incomplete trailing frame is moved to the
 * buffer start and kept for the next call. GetShiftFromPacket is separate and reads an 8-byte
 * reply.
 */
namespace GSMConf.Devices;

using System;
using System.Collections.Generic;
using System.Linq;

using GSMConf.Domain;

using Microsoft.Extensions.Logging;

using InPacket = GSMConf.Domain.Device.InPacket;
using PacketRawTypeAG = GSMConf.Domain.Device.PacketRawTypeAG;

internal class AGDataParser {
	readonly ILogger logger;

	byte[] recvBuff;
	int recvedBytes;

	internal AGDataParser(ILogger logger) {
		this.logger = logger;

		recvedBytes = 0;
		recvBuff = new byte[4096];
	}

	/// <summary>
	/// The buffer only grows: when free space is short, it is resized to exactly the stored byte
	/// count plus the incoming count, and it is never shrunk back.
	/// </summary>
	internal void AddDataToBuffer(byte[] recvBuff, int recvSize) {
		var dif = this.recvBuff.Length - recvedBytes;

		if (dif < recvSize)
			Array.Resize(ref this.recvBuff, recvedBytes + recvSize);

		Array.Copy(recvBuff, 0, this.recvBuff, recvedBytes, recvSize);
		recvedBytes += recvSize;
	}


	/// <summary>
	/// Only an 8-byte reply is read. A nonzero byte 2 throws with that byte in the message;
	/// otherwise bytes 4–7 are returned as an Int32. Any other length gives 0.
	/// </summary>
	internal int GetShiftFromPacket(byte[] result) {
		if (result.Length == 8) {
			if (result[2] > 0)
				throw new ArgumentException(String.Format(ResourceTextUI.AGDataParser_GetShiftFromPacket_ExceptionSendFile, result[2]));

			return BitConverter.ToInt32(result.ToArray(), 4);
		}
		return 0;
	}

	internal List<InPacket> GetPackets() {
		var result = new List<InPacket>();

		var headerOffset = GetNextHeaderOffset(recvBuff, 0, recvedBytes);

		while (headerOffset < recvedBytes) {
			var rest = recvedBytes - headerOffset;
			if (rest <= 0)
				break;

			// Fewer than 10 bytes cannot hold a frame header, so the tail is moved to the start
			// and kept for the next call.
			if (rest < 10) {
				if (headerOffset != 0) {
					var newBuf = new byte[rest];
					Array.Copy(recvBuff, headerOffset, newBuf, 0, rest);
					newBuf.CopyTo(recvBuff, 0);
					recvedBytes = rest;
				}
				headerOffset = 0;
				break;
			}

			// A frame with an implausible size or format byte is skipped one byte at a time, until
			// the next 0x3E.
			if (IsNextPacketExists(recvBuff, headerOffset)) {
				var packetSize = GetNextPacketSize(recvBuff, headerOffset);

				// The frame is not complete yet, so it stays in the buffer from headerOffset until
				// more data arrives.
				if (packetSize > recvedBytes - headerOffset)
					break;

				// The checksum byte sits at size-2 and covers the bytes before it. Example: a
				// 30-byte frame is checked over bytes 0–27 against byte 28.
				var crc = recvBuff[headerOffset + packetSize - 2];

				var _crc1wire = CRC.CRC1Wire(recvBuff, headerOffset, packetSize - 2);

				if (_crc1wire == crc)
					ParsePackets(recvBuff, headerOffset, packetSize, result);

				headerOffset += packetSize;
			}
			else
				++headerOffset;

			//Shift Packet
			headerOffset = GetNextHeaderOffset(recvBuff, headerOffset, recvedBytes);
		}

		// Consumed bytes are dropped, and whatever is left is shifted to index 0.
		if (headerOffset >= recvedBytes)
			recvedBytes = 0;
		else if (headerOffset > 0) {
			Array.Copy(recvBuff, headerOffset, recvBuff, 0, recvedBytes - headerOffset);
			recvedBytes -= headerOffset;
		}

		return result;
	}

	void ParsePackets(byte[] dataBuff, int offset, int totalLength, List<InPacket> packetList) {
		PacketRawTypeAG packetRawType = new();
		int packetLength, UID;

		totalLength -= 2;

		var endOffset = offset + totalLength;

		// Sub-packets follow the 10-byte frame header. Each one is a type byte, an Int32 total
		// length, an Int16 UID, a body and a CRC16, so the body is length minus 9. Example: length
		// 18 gives 9 body bytes starting at readOffset+7.
		for (var readOffset = offset + 10; readOffset < endOffset;) {
			if (endOffset - readOffset < 9)
				break;

			packetRawType = (PacketRawTypeAG)dataBuff[readOffset + 0];
			packetLength = BitConverter.ToInt32(dataBuff, readOffset + 1);
			UID = BitConverter.ToInt16(dataBuff, readOffset + 5);

			// A length below 9 or one running past the frame stops parsing the rest of this frame.
			if (packetLength < 9 || packetLength > endOffset - readOffset)
				break;

			// A sub-packet that fails CRC16 is skipped, but the ones after it are still read.
			if (CRC.CRC16(0xFFFF, dataBuff, readOffset, packetLength - 2) != BitConverter.ToUInt16(dataBuff, readOffset + packetLength - 2)) {
				readOffset += packetLength;
				continue;
			}

			packetList.Add(new InPacket {
				UID = UID,
				type = packetRawType,
				body = dataBuff.Skip(readOffset + 7) //UID
								.Take(packetLength - 9)//UID, Type
								.ToArray()
			});

			readOffset += packetLength;
		}
	}

	int GetNextPacketSize(byte[] dataBuff, int headerOffset) => BitConverter.ToInt32(dataBuff, headerOffset + 1);//1 - тип паета
	int GetNextHeaderOffset(byte[] recvBuffer, int Offset, int recvedBytes) {
		while (Offset < recvedBytes && recvBuffer[Offset] != 0x3E) ++Offset;

		return Offset;
	}

	/// <summary>
	/// Returns true when fewer than 12 bytes remain, leaving the decision to the size check in
	/// GetPackets. Otherwise the Int32 size must be 20 to 2097152 and byte 5 must be 0x02.
	/// </summary>
	bool IsNextPacketExists(byte[] recvBuffer, int headerOffset) {
		var result = true;

		while (recvedBytes - headerOffset >= 12) {
			var nextPacketSize = GetNextPacketSize(recvBuffer, headerOffset);

			if (nextPacketSize < 20) {
				result = false;
				break;
			}

			if (nextPacketSize > 2097152) {
				result = false;
				break;
			}

			if (recvBuffer[headerOffset + 5] != 0x02) {
				result = false;
			}
			break;
		}

		return result;
	}
}
