using System.Collections.Generic;
using GSMConf.Devices;
using Microsoft.Extensions.Logging;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Входной поток кадров AGTP под именами, которыми его зовёт AgtpDeviceChat; the parsing is
    /// AGDataParser's (layout at the top of AgtpFrame).
    /// </summary>
    internal class AgtpStreamBuffer : AGDataParser
    {
        public AgtpStreamBuffer(ILogger logger) : base(logger)
        {
        }

        public void PushData(byte[] data, int length)
        {
            AddDataToBuffer(data, length);
        }

        public List<InPacket> ParseInPackets()
        {
            return GetPackets();
        }

        /// <summary>
        /// Where the device says the next piece of a file starts (FILE_PIECE_DATA_RESP).
        /// </summary>
        public int ParseInt32(byte[] body)
        {
            return GetShiftFromPacket(body);
        }
    }
}
