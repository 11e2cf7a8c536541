/*
 * Places license key files in the license directory and updates existing ones with new content. A
 * new file gets a fixed name per license kind, or a random serial name when the fixed one is
 * taken. An update first copies the current key to its backup path and then overwrites it. Before
 * any copy or write, every file in the target directory has its attributes reset to Normal so
 * read-only files can be overwritten.
 */
using GSMConf;
using GSMConf.Domain.License.Models;
using Microsoft.Extensions.Logging;
using System;
using System.IO;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;

namespace GSMConf
{
    internal class WriterFileKey
    {
        private ILogger _logger;
        private readonly string _pathLicenseDirectory;
        private readonly BackupFileGeneration _backupFileGeneration;

        internal WriterFileKey(ILogger logger, string pathLicenseDirectory, BackupFileGeneration backupFileGeneration)
        {
            _logger = logger;
            _pathLicenseDirectory = pathLicenseDirectory;
            _backupFileGeneration = backupFileGeneration;
        }

        internal string GenerateFilePathLicense(string fullPath, bool isUnlimited)
        {
            // A missing source file is reported with DirectoryNotFoundException.
            if (!File.Exists(fullPath))
                throw new DirectoryNotFoundException(string.Format(ResourceTextUI.WriterFileKey_SetLicenseFile_FileExists, fullPath));

            string filePath = GenerateFilePathLicense(isUnlimited);

            // Directory.GetFiles throws if the license directory does not exist, so the directory
            // must be created beforehand.
            RemoveFilesInSourcePath(_pathLicenseDirectory);
            File.Copy(fullPath, filePath, true);

            return filePath;
        }
        private string GenerateFilePathLicense(bool isUnlimited)
        {
            // The fixed name, such as "TEMPORANEA.key", is used only while no file has it.
            if (!IsPathLicenseExists(isUnlimited))
                return GeneratePathLicense(isUnlimited);

            var random = new Random();
            // Ten random serials are tried, and a generic Exception is thrown if all ten names
            // exist.
            for (int i = 0; i < 10; i++)
            {
                // The upper bound of Next is exclusive, and d10 pads the serial with leading zeros
                // to ten digits.
                var serial = random.Next(214748364, Int32.MaxValue);

                string backup = isUnlimited ? "ILIMITATA" : "TEMPORANEA";
                var pathName = $"AG.Professional GPL {backup}-S0{serial:d10}.key";

                pathName = Path.Combine(_pathLicenseDirectory, pathName);

                if (!File.Exists(pathName))
                    return pathName;
            }
            throw new Exception(ResourceTextUI.WriterFileKey_GenerateFilePath_ImpossibleCreate);
        }
        private bool IsPathLicenseExists(bool isUnlimited)
        {
            string pathLicense = GeneratePathLicense(isUnlimited);

            return File.Exists(pathLicense);
        }
        private string GeneratePathLicense(bool isUnlimited)
        {
            if (isUnlimited)
                return Path.Combine(_pathLicenseDirectory, "ILIMITATA.key");

            return Path.Combine(_pathLicenseDirectory, "TEMPORANEA.key");
        }

        internal void SetLicenseFile(UpdateByteLicenseKey updateByteLicenseKey)
        {
            string pathBackup;
            if (!File.Exists(updateByteLicenseKey.LicenseKey.LicenseKeyPath.LicensePath))
                throw new DirectoryNotFoundException(string.Format(ResourceTextUI.WriterFileKey_SetLicenseFile_FileExists, updateByteLicenseKey?.LicenseKey?.LicenseKeyPath?.LicensePath));

            string sourcePath = Path.GetDirectoryName(updateByteLicenseKey.LicenseKey.LicenseKeyPath.LicensePath);
            // The directory already holds the key file checked above, so this call leaves it
            // unchanged.
            Directory.CreateDirectory(sourcePath);
            RemoveFilesInSourcePath(sourcePath);

            pathBackup = _backupFileGeneration.GenerateBackupFilePath(updateByteLicenseKey.LicenseKey.LicenseKeyPath.LicensePath);
            // The copy comes before the write so the backup keeps the previous key content;
            // "a.key" is copied to "a.preferences.key", replacing any earlier backup.
            File.Copy(updateByteLicenseKey.LicenseKey.LicenseKeyPath.LicensePath, pathBackup, true);
            File.WriteAllBytes(updateByteLicenseKey.LicenseKey.LicenseKeyPath.LicensePath, updateByteLicenseKey.UpdateLicenseResponseEntry.LicenseContent);
            // The backup path is recorded only after both file operations succeed, so a failure
            // leaves LicenseBackupPath unchanged.
            updateByteLicenseKey.LicenseKey.LicenseKeyPath.LicenseBackupPath = pathBackup;
        }

        private static void RemoveFilesInSourcePath(string sourcePath)
        {
            var files = Directory.GetFiles(sourcePath);

            for (var i = 0; i < files.Length; i++)
                File.SetAttributes(files[i], FileAttributes.Normal);
        }
    }
}
