// Stand-in for Squirrel (the application updater): checks a release feed, a local folder or an
// http(s) address holding a RELEASES file and the packages it lists, and restarts the program.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using NuGet;

namespace Squirrel
{
    public class UpdateManager : IDisposable
    {
        private readonly string urlOrPath;

        public UpdateManager(string urlOrPath)
        {
            this.urlOrPath = urlOrPath;
        }

        /// <summary>
        /// The feed's releases newer than the running version, oldest first. A feed whose newest
        /// release is older than the running one (the other channel) offers that release, so that
        /// a change of channel can install it. No RELEASES file means no update.
        /// ignoreDeltaUpdates leaves delta packages out.
        /// </summary>
        public async Task<UpdateInfo> CheckForUpdate(bool ignoreDeltaUpdates = false)
        {
            var releases = new List<ReleaseEntry>();
            var text = await ReadReleasesFile();
            if (text != null)
            {
                releases = text.Split('\n')
                    .Select(line => line.Trim().TrimStart('\uFEFF'))
                    .Where(line => line.Length > 0 && !line.StartsWith("#"))
                    .Select(ReleaseEntry.ParseLine)
                    .Where(entry => !(ignoreDeltaUpdates && entry.IsDelta))
                    .ToList();
            }
            releases.Sort((a, b) => a.Version.CompareTo(b.Version));

            var current = CurrentlyInstalledVersion();
            var toApply = releases.Where(entry => entry.Version > current).ToList();
            if (toApply.Count == 0 && releases.Count > 0 && releases.Last().Version < current)
            {
                toApply.Add(releases.Last());
            }
            return new UpdateInfo(toApply);
        }

        /// <summary>
        /// The version of the running program: from its app-{version} folder when it runs from
        /// one, else its assembly version.
        /// </summary>
        public SemanticVersion CurrentlyInstalledVersion()
        {
            var entry = Assembly.GetEntryAssembly();
            if (entry == null)
            {
                return null;
            }
            var folder = Path.GetFileName(Path.GetDirectoryName(entry.Location)) ?? string.Empty;
            if (folder.StartsWith("app-", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    return new SemanticVersion(folder.Substring(4));
                }
                catch (ArgumentException)
                {
                }
            }
            return new SemanticVersion(entry.GetName().Version.ToString());
        }

        /// <summary>
        /// Starts the newest installed version with the same arguments and ends this process: as
        /// Update.exe does, the program of the running one's name in the app-{version} folder of
        /// the highest version beside the running program's folder, else the running program.
        /// </summary>
        public static void RestartApp()
        {
            var executable = Assembly.GetEntryAssembly().Location;
            SemanticVersion newest = null;
            foreach (var folder in Directory.GetDirectories(Path.GetDirectoryName(Path.GetDirectoryName(executable)), "app-*"))
            {
                var version = FolderVersion(folder);
                var installed = Path.Combine(folder, Path.GetFileName(executable));
                if (version > newest && File.Exists(installed))
                {
                    newest = version;
                    executable = installed;
                }
            }
            var arguments = string.Join(" ", Environment.GetCommandLineArgs().Skip(1)
                .Select(argument => "\"" + argument.Replace("\"", "\\\"") + "\""));
            Process.Start(new ProcessStartInfo(executable, arguments) { UseShellExecute = false });
            Environment.Exit(0);
        }

        /// <summary>
        /// The version an app-{version} folder names, or null when its name holds none.
        /// </summary>
        private static SemanticVersion FolderVersion(string folder)
        {
            try
            {
                return new SemanticVersion(Path.GetFileName(folder).Substring(4));
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// Holds nothing open between calls: each check opens and closes its own connection.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// The text of the feed's RELEASES file, or null when the feed has none.
        /// </summary>
        private async Task<string> ReadReleasesFile()
        {
            Uri.TryCreate(urlOrPath, UriKind.Absolute, out var uri);
            if (uri != null && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    try
                    {
                        return await client.DownloadStringTaskAsync(new Uri(urlOrPath.TrimEnd('/') + "/RELEASES"));
                    }
                    catch (WebException exception) when ((exception.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
                    {
                        return null;
                    }
                }
            }
            var file = Path.Combine(uri != null && uri.IsFile ? uri.LocalPath : urlOrPath, "RELEASES");
            return File.Exists(file) ? File.ReadAllText(file) : null;
        }
    }
}
