// Stands in for the USB firmware loader's reading of a firmware file (see Program.cs).
using System;
using System.Text;

namespace UsbFwLoader
{
    /// <summary>
    /// A firmware file as GSMConf stores it (.eraw, FwUpdater.MakeErawFileContent): uint32 file
    /// length with the top bit set, uint16 checksum, uint16 version length, ASCII version, uint16
    /// date length, ASCII date, the image.
    /// </summary>
    internal class Firmware
    {
        public string version;
        public byte[] data;

        /// <summary>
        /// The firmware in the file, or null when the file is not one or is damaged.
        /// </summary>
        public static Firmware Read(byte[] file)
        {
            if (file.Length < 10)
                return null;
            var length = BitConverter.ToUInt32(file, 0);
            if ((length & 0x80000000) == 0 || (length & 0x7FFFFFFF) != file.Length)
                return null;
            int versionLength = BitConverter.ToUInt16(file, 6);
            if (10 + versionLength > file.Length)
                return null;
            int dateLength = BitConverter.ToUInt16(file, 8 + versionLength);
            var start = 10 + versionLength + dateLength;
            if (versionLength == 0 || start > file.Length || Checksum(file) != BitConverter.ToUInt16(file, 4))
                return null;

            var data = new byte[file.Length - start];
            Array.Copy(file, start, data, 0, data.Length);
            return new Firmware { version = Encoding.ASCII.GetString(file, 8, versionLength), data = data };
        }

        /// <summary>
        /// The program's checksum of the file (CRC.cheksumm) with its checksum field zero, over the
        /// length the program takes (the file length as uint16).
        /// </summary>
        private static ushort Checksum(byte[] file)
        {
            var unsigned = (byte[])file.Clone();
            unsigned[4] = unsigned[5] = 0;
            return GSMConf.Domain.CRC.cheksumm(unsigned, (ushort)file.Length);
        }
    }
}
