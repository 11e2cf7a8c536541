/*
 * Deletes version folders in the directory above the running executable's folder. It picks each
 * subdirectory whose path contains app- followed by a dotted version greater than the running
 * product version. Nothing is deleted until the scan ends. Any exception stops the work and is
 * logged with the folder names picked so far and the root path.
 */
using Microsoft.Extensions.Logging;
using NuGet;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GSMConf.Domain.UpdateApp
{
    public class CleanerOldApplicationVersion
    {
        private readonly ILogger _logger;

        public CleanerOldApplicationVersion(ILogger logger)
        {
            _logger = logger;
        }

        public void Delete()
        {
            var currentVersion = new SemanticVersion(Application.ProductVersion);

            // The executable path is a file, so the first .. gives its folder and the second gives
            // that folder's parent: C:\X\app-1.2.3\App.exe becomes C:\X\.
            var rootDir = Path.GetFullPath(Path.Combine(Application.ExecutablePath, @"..\..\"));

            var foundersToDelete = new List<string>();
            try
            {
                var foundersDir = Directory.GetDirectories(rootDir);
                foreach (var directory in foundersDir)
                {
                    // The pattern needs at least one dot, so app-5 is skipped while app-1.2.10
                    // yields 1.2.10.
                    var regex = new Regex(@"app-(\d+(\.\d+)+)");
                    var match = regex.Match(directory);
                    if (!match.Success)
                    {
                        continue;
                    }

                    var version = new SemanticVersion(match.Groups[1].Value);
                    // Equal or lower versions, including the running one, are kept; 1.2.10 counts
                    // as greater than 1.2.9.
                    if (!(version > currentVersion))
                    {
                        continue;
                    }

                    foundersToDelete.Add(directory);
                }
                // Because deletion waits for the full scan, a listing failure deletes nothing, and
                // a failed delete leaves the later folders in the list untouched.
                foundersToDelete.ForEach(directoryPath => Directory.Delete(directoryPath, true));
            }
            catch (Exception exception)
            {
                string founders = string.Join(",", foundersToDelete.Select(directoryPath => Path.GetFileName(directoryPath)));
                _logger.LogWarning(ResourceTextUI.CleanerOldApplicationVersion_Delete_Execption, founders, exception.Message);
                _logger.LogWarning(ResourceTextUI.CleanerOldApplicationVersion_Delete_Execption2, rootDir);
                _logger.LogDebug(exception, "Удаление завершилось с ошибкой");
            }
        }
    }
}
