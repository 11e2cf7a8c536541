/*
 * Restores a license key file from its backup copy and returns a DebugMessage on failure or null
 * when it finishes. Guard checks run first. A missing LicensePath is derived from the backup path
 * through the shared BackupFileGeneration before any copy.
 */
using GSMConf.Domain.License.Models;
using System;
using System.IO;

namespace GSMConf
{
    internal class BackupLicenseRestorer
    {
        private readonly BackupFileGeneration _backupFileGeneration;

        /// <summary>
        /// The BackupFileGeneration instance is used only to derive a missing license path.
        /// </summary>
        public BackupLicenseRestorer(BackupFileGeneration backupFileGeneration)
            => _backupFileGeneration = backupFileGeneration;

        internal GSMConf.Domain.DebugExpansion.DebugMessage RestoreBackupLicense(LicenseFilePath licenseFilePath)
        {

            if (licenseFilePath is null) return new Domain.DebugExpansion.DebugMessage(ResourceTextUI.RestorerBackupLicenseFile_RestoreBackupLicense_MissingPath, false);

            if (string.IsNullOrWhiteSpace(licenseFilePath.LicenseBackupPath))
                return new Domain.DebugExpansion.DebugMessage(ResourceTextUI.RestorerBackupLicenseFile_RestoreBackupLicense_MissingBackupPath, false);

            if (!File.Exists(licenseFilePath.LicenseBackupPath))
                return new Domain.DebugExpansion.DebugMessage(ResourceTextUI.RestorerBackupLicenseFile_RestoreBackupLicense_MissingFileBackup, false);

            // The derived path is written back into the caller's LicenseFilePath object, so the
            // caller sees it even when the copy later fails. Example: backup "d\a.key" yields
            // "d\a.preferences.key".
            if (string.IsNullOrWhiteSpace(licenseFilePath.LicensePath))
            {
                try
                {
                    licenseFilePath.LicensePath = _backupFileGeneration.GenerateBackupFilePath(licenseFilePath.LicenseBackupPath);
                }
                catch (Exception e)
                {
                    return new Domain.DebugExpansion.DebugMessage(ResourceTextUI.RestorerBackupLicenseFile_RestoreBackupLicense_ExceptionGenerateBackupFile, e);
                }

                if (string.IsNullOrWhiteSpace(licenseFilePath.LicensePath))
                    return new Domain.DebugExpansion.DebugMessage(ResourceTextUI.RestorerBackupLicenseFile_RestoreBackupLicense_MissNewBeckupPath, false);
            }

            // The copy runs only when a file already exists at LicensePath; otherwise nothing is
            // copied and null is still returned. CopyTo overwrites the existing file.
            if (File.Exists(licenseFilePath.LicensePath))
                try
                {
                    FileInfo backupInfo = new FileInfo(licenseFilePath.LicenseBackupPath);
                    backupInfo.CopyTo(licenseFilePath.LicensePath, true);
                }
                catch (IOException io)
                {
                    // IOException is caught before the general handler, so file-system failures
                    // get their own message.
                    return new Domain.DebugExpansion.DebugMessage(ResourceTextUI.RestorerBackupLicenseFile_RestoreBackupLicense_IOExceptionCopyBackupFile, io);
                }
                catch (Exception exception)
                {
                    return new Domain.DebugExpansion.DebugMessage(ResourceTextUI.RestorerBackupLicenseFile_RestoreBackupLicense_ExceptionCopyBackupFile, exception);
                }

            return null;
        }
    }
}
