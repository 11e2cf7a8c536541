/*
 * Stores and reads device passwords as plain text files under the configured PassPath. Each device
 * has a current file at PassPath/<device>/<device>pass.txt and timestamped history files in the
 * same folder, plus an optional shared lastpass.txt in PassPath. The device number given at
 * construction fixes every per-device path. Save methods log and swallow I/O errors, while path
 * building and reading log and rethrow.
 */
using GSMConf.Devices;
using Microsoft.Extensions.Logging;
using System;
using System.IO;
using System.Runtime.InteropServices.ComTypes;

namespace GSMConf.Domain.SecurityDevice
{
    /// <summary>
    /// Защита доступа к устройству
    /// </summary>
    public class KeeperSecurityDevice
    {
        private readonly ILogger _logger;
        public readonly AppConfig _appConfig;
        public readonly string _deviceNumber;

        /// <summary>
        /// Shared by all devices; when saveLastPass is on, it holds whichever password was saved
        /// most recently.
        /// </summary>
        private string CommonLastFilePass => Path.Combine(_appConfig.PassPath,"lastpass.txt");


        public KeeperSecurityDevice(ILogger logger, AppConfig appConfig, string deviceNumber)
        {
            _logger = logger;
            _appConfig = appConfig;
            _deviceNumber = deviceNumber;

        }

        public string GetDefaultPathPassToDev()
        {
            try
            {
               // E.g. device "A1" maps to PassPath\A1\A1pass.txt; a null PassPath or device number
               // makes Path.Combine throw, which is logged and rethrown.
               return Path.Combine(_appConfig.PassPath, _deviceNumber, $"{_deviceNumber}pass.txt");
            }
            catch (Exception ex)
            {
                _logger.LogDebug(ex, nameof(GetDefaultPathPassToDev));

                throw;
            }
        }

        public bool IsExitDefaultPathPasswordToDevice() 
        {
            var pathToPassFile = GetDefaultPathPassToDev();
            return File.Exists(pathToPassFile);    
        }



        public void SaveLastPassInFile(string pass) 
        {
            try
            {
                var directory = Path.Combine(_appConfig.PassPath, _deviceNumber);
                if (!Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                var file = Path.Combine(directory, $"{_deviceNumber}pass.txt");

                // Overwrites any earlier password stored for this device.
                File.WriteAllText(file, pass);

                if (_appConfig.saveLastPass)
                {
                    File.WriteAllText(CommonLastFilePass, pass);
                }

                _logger.LogInformation(ResourceTextUI.KeeperSecurityDevice_SaveLastPassInFile_successfully, file);

            }
            catch (Exception ex)
            {
                _logger.LogWarning(ResourceTextUI.KeeperSecurityDevice_SaveLastPassInFile_exception, ex.Message);
                _logger.LogDebug(ex, $"Не удалось сохранить файл пароля.");
            }
        }
        public void SavePassFileLog(string pass)
        {
               
            try
            {
                var directory = Path.Combine(_appConfig.PassPath, _deviceNumber);
                var date = DateTime.Now;
                if (!Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                // Timestamp to the second, e.g. "A1_<yyMMdd>-<HHmmss>_pass.txt"; two saves within
                // the same second write to the same file.
                var file = Path.Combine(directory, string.Format(
                    "{0}_{1:yyMMdd}-{2:HHmmss}_pass.txt", _deviceNumber, date, date));

                File.WriteAllText(file, pass);

                _logger.LogInformation(ResourceTextUI.KeeperSecurityDevice_SavePassFileLog_successfully, file);

            }
            catch (Exception ex)
            {

                _logger.LogError(ResourceTextUI.KeeperSecurityDevice_SavePassFileLog_exception, ex.Message);
                _logger.LogDebug(ex, $"Не удалось сохранить файл пароля.");

            }
        }



        public string GetPassFromFile(string file)
        {
            try
            {

                // Only the first 8 characters count, matching generated passwords; a file shorter
                // than 8 characters makes Substring throw, which is logged and rethrown.
                return File.ReadAllText(file).Substring(0, 8);
            }
            catch (Exception e)
            {
                _logger.LogWarning(ResourceTextUI.KeeperSecurityDevice_GetPassFromFile_exception,e.Message);
                _logger.LogDebug(e, "Не удалось прочитать файл пароля {path}", file);
                throw;
            }
        }

        public bool IsExitBaseFileLastPassword() => File.Exists(CommonLastFilePass);

        /// <summary>
        /// Returns the path of lastpass.txt, not its contents; GetPassFromFile reads it.
        /// </summary>
        public string GetBaseFileLastPassword() => CommonLastFilePass;
        
    }
}
