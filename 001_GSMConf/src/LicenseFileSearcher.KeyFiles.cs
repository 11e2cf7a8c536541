using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GSMConf
{
    internal partial class LicenseFileSearcher
    {
        /// <summary>
        /// The backup keys of the folder, named as BackupFileGeneration.GenerateBackupFilePath names
        /// them.
        /// </summary>
        private List<FileInfo> SearchFilesBackup(FileInfo[] filesInfo)
        {
            return filesInfo
                .Where(x => IsFileKeyExtension(x) && _backupFileGeneration.IsKeyFile(x.FullName))
                .ToList();
        }

        /// <summary>
        /// One entry per key file that is not a backup: its path, the path of its backup when the
        /// folder holds one, and the path of its state file.
        /// </summary>
        private List<GSMConf.Domain.License.Models.LicenseFilePath> SearchFilesKey(FileInfo[] filesInfo, List<FileInfo> backupFilesInfo)
        {
            var result = new List<GSMConf.Domain.License.Models.LicenseFilePath>();

            foreach (FileInfo fileInfo in filesInfo)
            {
                if (!IsFileKeyExtension(fileInfo) || backupFilesInfo.Contains(fileInfo))
                    continue;

                string keyName = Path.GetFileNameWithoutExtension(fileInfo.Name);
                FileInfo backup = backupFilesInfo.FirstOrDefault(x =>
                    _backupFileGeneration.IsBackupFileOrKeyFile(Path.GetFileNameWithoutExtension(x.Name), keyName));

                result.Add(new GSMConf.Domain.License.Models.LicenseFilePath(fileInfo.FullName, backup?.FullName, SearchBackUp(fileInfo)));
            }

            return result;
        }
    }
}
