// Stand-in for Squirrel (the application updater): one line of a release feed's RELEASES file,
// "SHA1 filename size", e.g. "3A1F... GSMConf-1.2.3-full.nupkg 52428800".
using System;
using System.IO;
using System.Text.RegularExpressions;
using NuGet;

namespace Squirrel
{
    /// <summary>
    /// Any first field passes as SHA1 in this stub; Squirrel itself accepts only 40 hex digits
    /// there.
    /// </summary>
    public class ReleaseEntry
    {
        // name-version[-full|-delta].nupkg; the version may carry a special part (1.2.3-beta).
        private static readonly Regex packageName = new Regex(
            @"^.+?-(?<version>\d+(\.\d+){0,3}(-(?!(full|delta)\.nupkg$)[0-9A-Za-z.]+)?)(?<kind>-full|-delta)?\.nupkg$",
            RegexOptions.IgnoreCase);

        public string SHA1 { get; }

        public string Filename { get; }

        public long Filesize { get; }

        /// <summary>The version in the file name.</summary>
        public SemanticVersion Version { get; }

        internal bool IsDelta { get; }

        private ReleaseEntry(string sha1, string filename, long filesize, SemanticVersion version, bool isDelta)
        {
            SHA1 = sha1;
            Filename = filename;
            Filesize = filesize;
            Version = version;
            IsDelta = isDelta;
        }

        internal static ReleaseEntry ParseLine(string line)
        {
            var fields = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            long filesize = 0;
            if (fields.Length != 3 || !long.TryParse(fields[2], out filesize))
            {
                throw new InvalidDataException($"A RELEASES line is not 'SHA1 filename size': {line}");
            }
            var match = packageName.Match(fields[1]);
            if (!match.Success)
            {
                throw new InvalidDataException($"A RELEASES file name carries no version: {fields[1]}");
            }
            return new ReleaseEntry(fields[0], fields[1], filesize,
                new SemanticVersion(match.Groups["version"].Value),
                match.Groups["kind"].Value.Equals("-delta", StringComparison.OrdinalIgnoreCase));
        }
    }
}
