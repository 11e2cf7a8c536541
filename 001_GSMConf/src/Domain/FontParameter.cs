using System.Drawing;

namespace GSMConf.Domain
{
    /// <summary>
    /// The program's fonts for the normal and the large font setting (AppConfig.largeFont).
    /// </summary>
    public static class FontParameter
    {
        public static readonly Font BigFont = new Font("Segoe UI", 10, FontStyle.Regular);

        public static readonly Font LittleFont = new Font("Segoe UI", 8.25f, FontStyle.Regular);

        public static readonly Font BigMenuFont = new Font("Verdana", 14, FontStyle.Regular);

        public static readonly Font LittleMenuFont = new Font("Verdana", 10, FontStyle.Regular);
    }
}
