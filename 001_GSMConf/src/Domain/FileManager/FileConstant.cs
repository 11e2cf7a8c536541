using System.Globalization;

namespace GSMConf.Domain.FileManager
{
    /// <summary>
    /// Размеры файлов для отображения
    /// </summary>
    public static class FileConstant
    {
        private const double BytesInKilobyte = 1024;
        private const double BytesInMegabyte = 1024 * 1024;

        /// <summary>
        /// 1536 дает "1.5 KB"
        /// </summary>
        public static string FormatToKilobyte(long size)
        {
            // Divides as double, so 1536 gives 1.5. The invariant culture keeps the dot as
            // separator on any system locale.
            return (size / BytesInKilobyte).ToString("0.#", CultureInfo.InvariantCulture) + " KB";
        }

        /// <summary>
        /// 2097152 дает "2"
        /// </summary>
        public static string ToMegabytes(long size)
        {
            // There is no unit suffix here; 1572864 gives "1.5".
            return (size / BytesInMegabyte).ToString("0.##", CultureInfo.InvariantCulture);
        }
    }
}
