using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GSMConf.Domain.Version
{
    /// <summary>
    /// A program version as kept in the settings file (current, last run, cached installers).
    /// </summary>
    public class VersionInformation
    {
        [JsonConverter(typeof(VersionConverter))]
        public System.Version Version { get; set; }

        public VersionInformation()
        {
        }

        public VersionInformation(System.Version version)
        {
            Version = version;
        }

        [JsonIgnore]
        public bool IsEmpty => Version == null || Version.Equals(new System.Version(0, 0));

        /// <summary>
        /// Reads the numeric part of a product version such as "5.0.1.3" or "5.0.1.3-beta+abc";
        /// text that holds no version gives an empty VersionInformation.
        /// </summary>
        public static VersionInformation Parse(string version)
        {
            string numeric = version?.Split('-', '+', ' ')[0];
            return new VersionInformation(System.Version.TryParse(numeric, out var parsed) ? parsed : null);
        }

        public bool IsVersion(string version)
        {
            var other = Parse(version);
            return !IsEmpty && !other.IsEmpty && Version.Equals(other.Version);
        }

        /// <summary>True for major.minor.build with build one of the given numbers.</summary>
        public bool IsVersion(int major, int minor, params int[] builds)
        {
            return !IsEmpty && Version.Major == major && Version.Minor == minor && builds.Contains(Version.Build);
        }

        public System.Version GetVersion()
        {
            return Version;
        }

        /// <summary>
        /// "last -> current" for a change of version, or null when either is unknown.
        /// </summary>
        public static string MessageSwitching(VersionInformation current, VersionInformation last)
        {
            if (current == null || current.IsEmpty || last == null || last.IsEmpty)
            {
                return null;
            }
            return $"{last.Version} -> {current.Version}";
        }
    }
}
