// Stand-in for the NuGet semantic version that Squirrel (the application updater) carries: a
// version such as "1.2.3" or "1.2.3-beta", as written in package file names and app-* folders.
using System;
using System.Text.RegularExpressions;

namespace NuGet
{
    public sealed class SemanticVersion
    {
        private static readonly Regex format = new Regex(@"^(?<version>\d+(\.\d+){0,3})(-(?<special>[0-9A-Za-z.-]+))?(\+[0-9A-Za-z.-]*)?$");

        private readonly string original;

        /// <summary>
        /// The numeric part with four components (missing ones are 0).
        /// </summary>
        public Version Version { get; }

        /// <summary>The part after '-', or empty.</summary>
        internal string SpecialVersion { get; }

        public SemanticVersion(string version)
        {
            var match = format.Match(version?.Trim() ?? string.Empty);
            if (!match.Success)
            {
                throw new ArgumentException($"'{version}' is not a valid version string.", nameof(version));
            }
            var parts = match.Groups["version"].Value.Split('.');
            var numbers = new int[4];
            for (var i = 0; i < parts.Length; i++)
            {
                numbers[i] = int.Parse(parts[i]);
            }
            Version = new Version(numbers[0], numbers[1], numbers[2], numbers[3]);
            SpecialVersion = match.Groups["special"].Value;
            original = version.Trim();
        }

        /// <summary>
        /// By Version, then a version without special part above one with it (1.2.3 &gt;
        /// 1.2.3-beta), then by special part.
        /// </summary>
        internal int CompareTo(SemanticVersion other)
        {
            var result = Version.CompareTo(other.Version);
            if (result != 0)
            {
                return result;
            }
            if (SpecialVersion.Length == 0 || other.SpecialVersion.Length == 0)
            {
                return other.SpecialVersion.Length.CompareTo(SpecialVersion.Length);
            }
            return string.Compare(SpecialVersion, other.SpecialVersion, StringComparison.OrdinalIgnoreCase);
        }

        public static bool operator >(SemanticVersion left, SemanticVersion right)
        {
            return left != null && (right == null || left.CompareTo(right) > 0);
        }

        public static bool operator <(SemanticVersion left, SemanticVersion right)
        {
            return right > left;
        }

        /// <summary>The version as it was written.</summary>
        public override string ToString()
        {
            return original;
        }
    }
}
