/*
 * Downloads every file under the device's "SPI" path and writes it below the app's device-log
 * folder, in a subfolder named by the device serial, keeping each file's device directory. Work
 * only starts the chat job; OnReadFilesCompleted saves the files, counts them and calls Stop. Each
 * target path must lie inside the serial folder before any directory or file is created.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using Path = System.IO.Path;

namespace GSMConf
{
    public class DevLogRead : LongDevProcess
    {
        public DevLogRead(MainForm form, IAGDevice dev, BarCheckItem button) : base(form, dev, button)
        {

        }

        public override Task Work()
        {
            _cancTocenSource = _dev.chat.ProcessGettingAllFilesFromPath("SPI", 100, _cancTocenSource.Token, 
                _form.ShowProgress,
                OnReadFilesCompleted);
            return Task.CompletedTask;

        }

        private void OnReadFilesCompleted(List<TkFile> files)
        {
            int errorCounter = 0;
            // For example, devLogsPath C:\Logs and serial 123 give C:\Logs\123.
            string pathDevLogs = _form.appSettings.devLogsPath + Path.DirectorySeparatorChar + _dev.serial;
            string resultString = (files.Count == 0) ? ResourceTextUI.DevLogRead_OnReadFilesCompleted_EmptyFile : ResourceTextUI.DevLogRead_OnReadFilesCompleted_FileReaded;
            foreach (var t in files)
            {
                // A device path "a/b.log" is written to C:\Logs\123\a\b.log.
                string writePath = pathDevLogs + Path.DirectorySeparatorChar + Path.GetDirectoryName(t.PathInDev);
                string filename = Path.GetFileName(t.PathInDev);

                try
                {
                    string filePath = writePath + Path.DirectorySeparatorChar + filename;
                    // Paths that resolve outside the serial folder, for example through "..",
                    // throw and are logged like other per-file errors; the loop then goes on to
                    // the next file.
                    if (!IsInsideFolder(pathDevLogs, filePath))
                    {
                        throw new UnauthorizedAccessException(t.PathInDev);
                    }

                    System.IO.Directory.CreateDirectory(writePath);

                    System.IO.File.WriteAllBytes(filePath, t._data);
                    if (t.IsGeted)
                        errorCounter++;
                }
                catch (Exception e)
                {
                    MainForm.logger.LogError(ResourceTextUI.DevLogRead_OnReadFilesCompleted_Exception, e.Message);
                    // One failed file makes the final status the error text, even if the other
                    // files were saved.
                    resultString = GlobalText.Error;
                }
            }

            MainForm.logger.LogInformation(
                ResourceTextUI.DevLogRead_OnReadFilesCompleted_successfully, errorCounter,
                (DateTime.UtcNow - ReadWriteStartTime).TotalSeconds);


            // The folder is opened (in Explorer, on Windows) only when errorCounter is above zero.
            if (errorCounter > 0 && Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                Process.Start(pathDevLogs);
            }

            Stop(resultString);
        }

        /// <summary>
        /// The separator is appended so that C:\Logs\1234\x does not count as inside C:\Logs\123;
        /// case is ignored.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                          + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
    }
}
