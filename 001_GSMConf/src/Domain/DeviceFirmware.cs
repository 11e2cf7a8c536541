using System;
using System.Linq;

namespace GSMConf.Domain
{
    /// <summary>
    /// Версия прошивки устройства вида "класс-старшая.младшая[-метка]", e.g. "COM_12HZ-13.30" or
    /// "ATGX-13.30-a1". In a bootloader the version is the bare loader name, e.g. "ATBL".
    /// </summary>
    public class DeviceFirmware
    {
        private int majorVersion;

        public string sourceVersion { get; private set; }

        public string deviceClass { get; private set; }

        /// <summary>
        /// "13.30" in "ATGX-13.30-a1".
        /// </summary>
        public string versionNumber { get; private set; }

        public int minorVersion { get; private set; }

        public DeviceFirmware(string version)
        {
            ParseVersionFirmware(version);
        }

        /// <summary>
        /// Only the first word counts, because a profile header follows the version with spaces
        /// and the program name.
        /// </summary>
        public void ParseVersionFirmware(string version)
        {
            sourceVersion = (version ?? "").Split(new[] { ' ', '\t', '\r', '\n', '\0' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? "";

            var parts = sourceVersion.Split('-');
            deviceClass = parts[0];
            versionNumber = parts.Length > 1 ? parts[1] : "";

            var numbers = versionNumber.Split('.');
            majorVersion = int.TryParse(numbers[0], out var major) ? major : 0;
            minorVersion = numbers.Length > 1 && int.TryParse(numbers[1], out var minor) ? minor : 0;
        }

        /// <summary>
        /// The firmware family, the first four characters ("ATGX" in "ATGX-13.30-a1").
        /// </summary>
        public string GetPrefix()
        {
            return sourceVersion.Length > 4 ? sourceVersion.Substring(0, 4) : sourceVersion;
        }

        /// <summary>
        /// True when other is a later version than this one.
        /// </summary>
        public bool IsVerNewest(DeviceFirmware other)
        {
            if (other == null)
                return false;
            return other.majorVersion > majorVersion || (other.majorVersion == majorVersion && other.minorVersion > minorVersion);
        }

        public override string ToString()
        {
            return sourceVersion;
        }
    }
}
