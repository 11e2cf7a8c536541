using System;
using System.IO;
using System.Text;
using Microsoft.Extensions.Logging;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Файл, передаваемый в устройство или читаемый из него по частям (packet bodies are described
    /// at the top of AgtpFrame)
    /// </summary>
    public class TkFile
    {
        /// <summary>
        /// Handle, offset and length in front of the data of a piece.
        /// </summary>
        private const int PieceHeaderSize = 7;

        private readonly ILogger logger;
        private ushort checkSum;

        /// <summary>
        /// UID of the device's listing entry for the file.
        /// </summary>
        private int listingUID;

        public byte[] _data;

        /// <summary>
        /// Largest piece body, header included.
        /// </summary>
        public int MaxPieceSize { get; }

        public string name { get; private set; }

        /// <summary>
        /// Full name of the file in the device.
        /// </summary>
        public string PathInDev { get; private set; }

        public int FullSize { get; private set; }

        /// <summary>
        /// Bytes the other side holds so far; the next piece starts here.
        /// </summary>
        public int currFileLen { get; private set; }

        public bool IsGeted { get; private set; }

        public TkFile(ILogger logger, int maxPieceSize, string path = null)
        {
            this.logger = logger;
            MaxPieceSize = maxPieceSize;
            if (path != null)
            {
                _data = File.ReadAllBytes(path);
                name = Path.GetFileName(path);
                FullSize = _data.Length;
                checkSum = CRC.GetCheckSum(_data);
            }
        }

        /// <summary>
        /// Reads one entry of a device listing (a FILE_OPEN_REQ packet). An entry of size 0 is the
        /// end of the listing.
        /// </summary>
        public bool CheckAndParseFileHeaderPckt(InPacket p)
        {
            if (p.type != PacketRawTypeAG.FILE_OPEN_REQ || p.body.Length < 10)
                return false;

            int nameLength = BitConverter.ToUInt16(p.body, 8);
            if (10 + nameLength > p.body.Length)
            {
                logger.LogDebug("Заголовок файла повреждён: {packet}", p);
                return false;
            }

            listingUID = p.UID;
            FullSize = BitConverter.ToInt32(p.body, 0);
            checkSum = BitConverter.ToUInt16(p.body, 4);
            PathInDev = Encoding.Unicode.GetString(p.body, 10, nameLength);
            name = Path.GetFileName(PathInDev);
            return true;
        }

        public void ResetFileGetting()
        {
            _data = new byte[FullSize];
            currFileLen = 0;
            IsGeted = FullSize == 0;
        }

        /// <summary>
        /// Sets where the device says the next piece starts.
        /// </summary>
        public void SetShiftFile(int shift)
        {
            currFileLen = shift;
            IsGeted = currFileLen >= FullSize;
        }

        /// <summary>
        /// FILE_PIECE_DATA_REQ: the next piece to send from currFileLen, or null when all is sent.
        /// FILE_OPEN_RESP: the request for the next piece of a file read from the device.
        /// </summary>
        public byte[] GetNextFilePieceReq(PacketRawTypeAG type, byte index)
        {
            if (type == PacketRawTypeAG.FILE_OPEN_RESP)
            {
                var fileName = Encoding.Unicode.GetBytes(PathInDev ?? name);
                var request = new byte[13 + fileName.Length];
                BitConverter.GetBytes((ushort)listingUID).CopyTo(request, 0);
                BitConverter.GetBytes(currFileLen).CopyTo(request, 4);
                request[8] = index;
                BitConverter.GetBytes(checkSum).CopyTo(request, 9);
                BitConverter.GetBytes((ushort)fileName.Length).CopyTo(request, 11);
                fileName.CopyTo(request, 13);
                return request;
            }

            if (currFileLen >= FullSize)
                return null;

            var length = Math.Min(MaxPieceSize - PieceHeaderSize, FullSize - currFileLen);
            var piece = new byte[PieceHeaderSize + length];
            piece[0] = index;
            BitConverter.GetBytes(currFileLen).CopyTo(piece, 1);
            BitConverter.GetBytes((ushort)length).CopyTo(piece, 5);
            Array.Copy(_data, currFileLen, piece, PieceHeaderSize, length);
            return piece;
        }

        /// <summary>
        /// Takes a piece sent by the device (FILE_PIECE_DATA_REQ) when it starts where the file
        /// ends so far. The file counts as got once it is whole and its CRC matches the listing.
        /// </summary>
        public bool CheckAndParseFilePiecePacket(InPacket p)
        {
            if (p.type != PacketRawTypeAG.FILE_PIECE_DATA_REQ || p.body.Length < PieceHeaderSize)
                return false;

            var offset = BitConverter.ToInt32(p.body, 1);
            int length = BitConverter.ToUInt16(p.body, 5);
            if (offset != currFileLen || PieceHeaderSize + length > p.body.Length || offset + length > FullSize)
            {
                logger.LogDebug("Часть файла {name} не принята: смещение {offset}, длина {length}", name, offset, length);
                return false;
            }

            Array.Copy(p.body, PieceHeaderSize, _data, offset, length);
            currFileLen += length;
            if (currFileLen == FullSize)
            {
                IsGeted = CRC.GetCheckSum(_data) == checkSum;
                if (!IsGeted)
                    logger.LogDebug("Контрольная сумма файла {name} не совпала", PathInDev);
            }
            return true;
        }
    }
}
