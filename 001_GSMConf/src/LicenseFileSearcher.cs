/*
 * Finds license key files and their backup files in a single license directory, and maps a ".key"
 * path to its backup path.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GSMConf
{
    internal partial class LicenseFileSearcher
    {
        private readonly BackupFileGeneration _backupFileGeneration;
        private readonly string _pathDirectoryLicense;

        internal LicenseFileSearcher(BackupFileGeneration backupFileGeneration, string pathDirectoryLicense)
        {
            _backupFileGeneration = backupFileGeneration;
            _pathDirectoryLicense = pathDirectoryLicense;
        }

        internal List<GSMConf.Domain.License.Models.LicenseFilePath> SearchPathLicenseFiles()
        {
            // A missing directory is created and null, not an empty list, is returned, so callers
            // must handle null on the first run.
            if (!Directory.Exists(_pathDirectoryLicense))
            {
                Directory.CreateDirectory(_pathDirectoryLicense);
                return null;
            }

            return GetFilesPathLicense();
        }

        private List<GSMConf.Domain.License.Models.LicenseFilePath> GetFilesPathLicense()
        {
            var directoryInfo = new DirectoryInfo(_pathDirectoryLicense);
            // Only top-level files are listed, and the same array is used both to find backups and
            // to pair key files with them.
            FileInfo[] filesInfo = directoryInfo.GetFiles();
            List<FileInfo> backupFilesInfo = SearchFilesBackup(filesInfo);
            return SearchFilesKey(filesInfo, backupFilesInfo);
        }

        internal string SearchBackUpFromFilePath(string fileKey)
        {
            var fileKeyInfo = new FileInfo(fileKey);
            // The comparison is ordinal and case-sensitive, so ".KEY" throws FormatException.
            if (IsFileKeyExtension(fileKeyInfo) == false)
                throw new FormatException(ResourceTextUI.LicenseFileSearcher_CreateConfigurationFilePath_UnsupportFormat);

            return SearchBackUp(fileKeyInfo);
        }

        private static string SearchBackUp(FileInfo fileKeyInfo)
        {
            // Example: "d\a.key" gives "d\a.preferences", with no extension added.
            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fileKeyInfo.Name) + ".preferences";

            return Path.Combine(fileKeyInfo.DirectoryName, fileNameWithoutExtension);
        }

        private static bool IsFileKeyExtension(FileInfo fileInfo)
            => fileInfo.Extension == ".key";
    }
}
