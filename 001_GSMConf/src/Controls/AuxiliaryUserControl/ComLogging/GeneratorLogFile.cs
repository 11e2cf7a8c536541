/*
 * Writes a list of log lines to a text file, creating the target directory first when it is
 * absent. Generate does not let exceptions out: it resets the status properties, then records any
 * failure in IsError, Exception and ErrorMessage for the caller to check afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GSMConf.Controls.AuxiliaryUserControl.ComLogging
{
    public class GeneratorLogFile
    {
        private readonly FileInfo _fileInfo;

        private readonly List<string> _log;

        #region Properties
        public bool IsError { get; private set; }

        public string ErrorMessage { get; private set; }

        public Exception Exception { get; private set; }

        public string FileName { get; private set; }

        public string FilePath { get; private set; }

        #endregion Properties

        /// <summary>
        /// With this constructor alone _log stays null, and File.WriteAllLines throws on it, so
        /// Generate ends with IsError set.
        /// </summary>
        public GeneratorLogFile(FileInfo fileInfo)
        {
            _fileInfo = fileInfo;
        }

        public GeneratorLogFile(List<string> log, FileInfo fileInfo) : this(fileInfo)
        {
            _log = log;
        }

        public void Generate()
        {
            ResetToStartState();

            try
            {
                TryGenerate();
            }
            catch (Exception ex)
            {
                IsError = true;
                Exception = ex;
                ErrorMessage = string.Format(ResourceTextUI.GeneratorLogFile_Generate_Exception, ex.Message);
            }
        }

        private void ResetToStartState()
        {
            IsError = false;
            ErrorMessage = string.Empty;
            FileName = string.Empty;
            Exception = null;
        }

        private void TryGenerate()
        {
            if (!_fileInfo.Directory.Exists)
                _fileInfo.Directory.Create();

            // Overwrites any existing file, one list entry per line.
            File.WriteAllLines(_fileInfo.FullName, _log);
        }

        /// <summary>
        /// Combines the current UTC time with the whole hours of the local standard offset. For
        /// example, a +5:30 zone yields _utc_5, and daylight saving is not reflected.
        /// </summary>
        public static string CreateStandardFileName()
        {
            return $"Log_USB_CDC_{DateTime.UtcNow:ddMMyy HHmmss}_utc_{TimeZoneInfo.Local.BaseUtcOffset.Hours}.txt";
        }
    }
}
