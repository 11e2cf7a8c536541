using GSMConf.Domain.DebugExpansion;
using GSMConf.Domain.License.Models;
using System;
using System.IO;

namespace GSMConf
{
    internal class BackupRemover
    {
        private DebugMessage _debugMessage;

        /// <summary>
        /// Removes the key file with its backup and state files. Returns null when every removal
        /// went through, otherwise the message of the last failure.
        /// </summary>
        internal DebugMessage RemoveLicenseFile(LicenseFilePath licenseFilePath)
        {
            _debugMessage = null;
            RemoveFile(licenseFilePath.LicensePath);
            RemoveFile(licenseFilePath.LicenseBackupPath);
            RemoveFile(licenseFilePath.LicenseConfigPath);
            return _debugMessage;
        }

        /// <summary>
        /// File.Delete fails on read-only files, so attributes are reset first. Failures are kept
        /// in _debugMessage instead of being thrown.
        /// </summary>
        private void RemoveFile(string fullPath)
        {
            if (string.IsNullOrWhiteSpace(fullPath)) return;
            if (!File.Exists(fullPath)) return;

            try
            {
                File.SetAttributes(fullPath, FileAttributes.Normal);
                File.Delete(fullPath);
            }
            catch (Exception exception)
            {
                _debugMessage = new DebugMessage("", exception);
            }
        }
    }
}
