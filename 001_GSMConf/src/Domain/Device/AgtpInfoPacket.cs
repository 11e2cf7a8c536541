using System.Text;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Тело INFO_RESP (256 байт): int32 info id, int32 largest frame the device takes, 16 bytes
    /// firmware version (ASCII, zero padded), then zeros.
    /// </summary>
    public class AgtpInfoPacket
    {
        public const int Size = 256;

        public string Version { get; }

        public AgtpInfoPacket(byte[] body)
        {
            Version = Encoding.ASCII.GetString(body, 8, 16).TrimEnd('\0', ' ');
        }
    }
}
