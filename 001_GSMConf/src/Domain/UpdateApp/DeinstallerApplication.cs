/*
 * Deletes every app-* folder directly under the installation root except two: the folder the
 * executable runs from and the folder named after the current product version. The root comes from
 * UpdateAppSystem.RootDir when that is set, otherwise from the parent of the executable's folder.
 * If the root is blank or missing, nothing happens. Each folder is deleted on its own; a failure
 * is logged at debug level and the loop moves on to the next folder.
 */
using Microsoft.Extensions.Logging;
using System;
using System.IO;
using System.Windows.Forms;

namespace GSMConf.Domain.UpdateApp
{
    public class DeinstallerApplication
    {
        private readonly ILogger _logger;

        public DeinstallerApplication(ILogger logger)
        {
            _logger = logger;
        }

        public void DeinstallierenApplication()
        {
            string rootDir = GetRootDir();
            if (string.IsNullOrWhiteSpace(rootDir) || !Directory.Exists(rootDir))
            {
                return;
            }

            string currentAppDir = GetCurrentAppDirectory();
            string productAppFolder = $"app-{Application.ProductVersion}";
            _logger.LogDebug("Текущий путь установленному приложения {currentAppDir}, папка приложения {appPath}", currentAppDir, productAppFolder);

            string[] appDirs = Directory.GetDirectories(rootDir, "app-*", SearchOption.TopDirectoryOnly);
            foreach (string appDir in appDirs)
            {
                var appDirName = Path.GetFileName(appDir);
                // Both checks are needed: the first protects the folder actually running even if
                // its name differs from app-<ProductVersion>, and the second protects that name
                // even if the app runs from elsewhere.
                if (IsSamePath(appDir, currentAppDir) || string.Equals(appDirName, productAppFolder, StringComparison.OrdinalIgnoreCase))
                {
                    _logger.LogDebug("Пропущена рассматриваемая папка на очистку других версий приложения {appSkip}", appDir);
                    continue;
                }
                try
                {
                    DeleteDirectory(appDir);
                    _logger.LogDebug("Удалена старая папка приложения {Directory}", appDirName);
                }
                catch (Exception ex)
                {
                    _logger.LogDebug(ex, "Ошибка удаления старой папки приложения {Directory}", appDir);
                }
            }
        }

        private static string GetRootDir()
        {
            return UpdateAppSystem.RootDir ?? Path.GetFullPath(Path.Combine(Application.ExecutablePath, @"..\..\"));
        }

        private static string GetCurrentAppDirectory()
        {
            return Path.GetFullPath(Path.GetDirectoryName(Application.ExecutablePath) ?? string.Empty);
        }

        /// <summary>
        /// Paths are normalized and trailing separators trimmed before a case-insensitive compare,
        /// so C:\X\app-1\ and c:\x\app-1 count as the same.
        /// </summary>
        private static bool IsSamePath(string firstPath, string secondPath)
        {
            string firstFullPath = Path.GetFullPath(firstPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string secondFullPath = Path.GetFullPath(secondPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            return string.Equals(firstFullPath, secondFullPath, StringComparison.OrdinalIgnoreCase);
        }

        private static void DeleteDirectory(string directory)
        {
            // Attributes such as read-only are cleared first because Directory.Delete fails on
            // read-only files.
            foreach (string file in Directory.GetFiles(directory, "*", SearchOption.AllDirectories))
            {
                File.SetAttributes(file, FileAttributes.Normal);
            }

            Directory.Delete(directory, true);
        }
    }
}
