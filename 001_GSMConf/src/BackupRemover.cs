using GSMConf.Domain.DebugExpansion;
using System;
using System.IO;

namespace GSMConf
{
    internal class BackupRemover
    {
        private DebugMessage _debugMessage;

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
