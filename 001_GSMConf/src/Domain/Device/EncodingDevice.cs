using System.Text;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Text encodings used on the device link and in the files the program writes. Base is the
    /// single-byte Cyrillic code page the devices use for their commands and replies.
    /// </summary>
    public static class EncodingDevice
    {
        public static readonly Encoding Base = Encoding.GetEncoding(1251);

        public static readonly Encoding Cp866 = Encoding.GetEncoding(866);

        public static readonly Encoding ASCII = Encoding.ASCII;

        public static readonly Encoding UTF8 = Encoding.UTF8;

        public static readonly Encoding Unicode = Encoding.Unicode;
    }
}
