/*
 * Classifies license file names as key or backup files, and derives one path from the other by
 * adding or cutting the ".preferences" suffix. The derivations rely on RemoveExtensionBackup,
 * which cuts the last twelve characters by length alone without checking that they read
 * ".preferences". It throws ArgumentException when its input is no longer than twelve characters.
 */
using System;
using System.IO;

namespace GSMConf
{
    internal partial class BackupFileGeneration
    {
        /// <summary>
        /// True only when the name passes IsFileKey and, with its last twelve characters cut,
        /// equals keyFileNameWithoutExtension. A name of 5 to 12 characters passes the length check
        /// below, yet it makes RemoveExtensionBackup throw.
        /// </summary>
        internal bool IsBackupFileOrKeyFile(string fileNameWithoutExtension, string keyFileNameWithoutExtension)
        {
            if (string.IsNullOrWhiteSpace(fileNameWithoutExtension))
                return false;
            if (fileNameWithoutExtension.Length <= ".key".Length)
                return false;
            if (!IsFileKey(fileNameWithoutExtension)) return false;

            return RemoveExtensionBackup(fileNameWithoutExtension) == keyFileNameWithoutExtension;
        }

        /// <summary>
        /// Exact, case-sensitive match: "d\a.key" pairs only with "d\a.key.preferences".
        /// </summary>
        internal bool IsBackupFileOrKeyFileFullPath(string fullPathFileKey, string fullPathFileKeyBackup)
            => fullPathFileKey + ".preferences" == fullPathFileKeyBackup;

        internal bool IsBackupFile(string fullPathFileKeyBackup)
        {
            if (string.IsNullOrWhiteSpace(fullPathFileKeyBackup))
                return false;
            // Extension is taken from the last dot only, so an extension of twelve characters or
            // fewer, such as ".key", gives false.
            var fileInfo = new FileInfo(fullPathFileKeyBackup);
            if (fileInfo.Extension.Length <= ".preferences".Length)
                return false;

            return fileInfo.Extension.Replace(".preferences", "") == ".key" ;
        }


        internal bool IsKeyFile(string fullPathFileKeyBackup)
        {
            if (string.IsNullOrWhiteSpace(fullPathFileKeyBackup))
                return false;

            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fullPathFileKeyBackup);

            return IsFileKey(fileNameWithoutExtension);
        }

        internal string GenerateBackupFilePath(string fullPathFileKey)
        {
            // Example: "d\a.key" becomes "d\a.preferences.key", with the suffix placed before the
            // original extension.
            FileInfo fileInfo = new FileInfo(fullPathFileKey);
            var pathName = Path.GetFileNameWithoutExtension(fullPathFileKey) + ".preferences" + fileInfo.Extension;

            return Path.Combine(fileInfo.Directory.FullName, pathName);
        }


        /// <summary>
        /// The backup test runs first, so a path that passes both tests is treated as a backup.
        /// </summary>
        internal string GenerateFilePath(string fullPathBackupFile)
        {
            if (fullPathBackupFile is null) return null;

            if (IsBackupFile(fullPathBackupFile))
                return GenerateFilePathFromBackupPath(fullPathBackupFile);

            if (IsKeyFile(fullPathBackupFile))
                return GenerateBackupPathFromKeyPath(fullPathBackupFile);

            return null;
        }

        private string GenerateFilePathFromBackupPath(string fullPathBackupFile)
        {
            return RemoveExtensionBackup(fullPathBackupFile);
        }

        private string GenerateBackupPathFromKeyPath(string fullPathBackupFile)
        {
            // Returns a bare file name with no directory or extension: "d\ab.preferences.key"
            // gives "ab.preferences", which is cut to "ab" and then becomes "ab.preferences".
            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fullPathBackupFile);
            string fileNameRemoveExtension = RemoveExtensionBackup(fileNameWithoutExtension);
            string fileNameExtensionBackup = fileNameRemoveExtension + ".preferences";

            return fileNameExtensionBackup;
        }

        private string RemoveExtensionBackup(string path)
        {
            if (path.Length <= ".preferences".Length)
                throw new ArgumentException(ResourceTextUI.BackupFileGeneration_RemoveBackupLength_BackupError);

            return RemoveSuffix(path, ".preferences");
        }

        private static string RemoveSuffix(string path, string removed)
            => path.Substring(0, path.Length - removed.Length);
    }
}
