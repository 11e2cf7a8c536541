namespace GSMConf.Domain
{
    /// <summary>
    /// Контрольные суммы протокола устройства и файлов прошивки
    /// </summary>
    public static class CRC
    {
        /// <summary>
        /// CRC-16 (polynomial 0xA001, reflected) in the byte order of the classic auchCRCHi/auchCRCLo
        /// table routine: the high byte of the result is the first CRC byte sent on the wire.
        /// </summary>
        public static ushort auchCRC(byte[] data, int offset, int length, ushort init)
        {
            // The register of the bitwise form holds the two table bytes swapped.
            var crc = CRC16((ushort)((init >> 8) | (init << 8)), data, offset, length);
            return (ushort)((crc >> 8) | (crc << 8));
        }

        /// <summary>
        /// CRC-16/MODBUS of a whole file, as the device compares it when a file is sent.
        /// </summary>
        public static ushort GetCheckSum(byte[] data)
        {
            return CRC16(0xFFFF, data, 0, data.Length);
        }

        /// <summary>
        /// Checksum over the first len bytes of a firmware file.
        /// </summary>
        public static ushort cheksumm(byte[] data, ushort len)
        {
            return CRC16(0xFFFF, data, 0, len);
        }

        /// <summary>
        /// CRC-16/MODBUS (polynomial 0xA001 reflected) from the given start value; an AGTP packet
        /// carries it over its bytes, start 0xFFFF.
        /// </summary>
        public static ushort CRC16(ushort crc, byte[] data, int offset, int length)
        {
            for (int i = offset; i < offset + length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        /// <summary>
        /// CRC-8 of 1-Wire devices (polynomial 0x31, reflected as 0x8C, start 0).
        /// </summary>
        public static byte CRC1Wire(byte[] data, int offset, int length)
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

        /// <summary>
        /// CRC-32 register (polynomial 0xEDB88320, reflected) run from init, without a final
        /// inversion, so a result can be passed back as init to go on over more data.
        /// </summary>
        public static uint CRC32(byte[] data, int offset, int length, uint init)
        {
            uint crc = init;
            for (int i = offset; i < offset + length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return crc;
        }
    }
}
