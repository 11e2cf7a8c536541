/*
 * Holds one device's protection state. DeviceSecurityDataStart describes what the device reported,
 * DeviceSecurityDataCurrent what is to be written, and Password serves both. Callers fill Start by
 * parsing the device's reply, set a level and author on Current, load or generate a password, then
 * send one of the SUPERPASSWORD command strings built here. Level 0 means unprotected. Password
 * files are handled by the KeeperSecurityDevice passed in.
 */
using GSMConf.Domain.Device;
using GSMConf.Domain.Session;
using ServerKey;
using System;
using System.Text.RegularExpressions;

namespace GSMConf.Domain.SecurityDevice.SecureDevice
{
    public class BaseDeviceSecurity
    {
        private readonly AppConfig _config;
        private readonly GeneratorPassword _generatorPassword;
        private readonly KeeperSecurityDevice _keeperSecurityDevice;

        public DeviceSecurityData DeviceSecurityDataStart { get; set; }
        public DeviceSecurityData DeviceSecurityDataCurrent { get; set; }
        /// <summary>
        /// Display names, indexed by security level.
        /// </summary>
        public static string[] NameLevelSecurity = {
            ResourceTextUI.BaseDeviceSecurity_NameLevelSecurity_NotSecurity,
            ResourceTextUI.BaseDeviceSecurity_NameLevelSecurity_FirstSecurity,
            ResourceTextUI.BaseDeviceSecurity_NameLevelSecurity_MaxLevelSecurity };

        public string Password { get; set; }

        public BaseDeviceSecurity(string deviceNumber,
            AppConfig config,
            GeneratorPassword generatorPassword,
            KeeperSecurityDevice keeperSecurityDevice)
        {
            _config = config;
            _generatorPassword = generatorPassword;
            _keeperSecurityDevice = keeperSecurityDevice;

            DeviceSecurityDataStart = new DeviceSecurityData() { DeviceNumber = deviceNumber };
            DeviceSecurityDataCurrent = new DeviceSecurityData() { DeviceNumber = deviceNumber };
        }

        public void GeneratePassword()
        {
            var pass = _generatorPassword.GeneratePassword();
            SetPassword(pass);
        }
        public void SetPassword(string password)
        {
            Password = password;
        }

        /// <summary>
        /// A device that is unprotected and stays unprotected needs no password. Otherwise Password
        /// must be exactly eight word characters (letters, digits or underscore).
        /// </summary>
        public bool IsCorrectPassword()
        {
            if (DeviceSecurityDataStart.Level == 0
                && DeviceSecurityDataCurrent.Level == 0)
                return true;

            if (string.IsNullOrEmpty(Password))
                return false;

            string pattern = @"(?<pass>^\w\w\w\w\w\w\w\w$)";
            foreach (Match match in Regex.Matches(Password, pattern))
            {
                var pass = match.Groups["pass"].Value;
                return true;
            }

            return false;
        }

        public void RemoveSecurity(string reply)
        {
            // Only reply "1" drops both states to level 0; any other reply changes nothing.
            if (reply == "1")
            {
                SetSecurityLevel(0);
                DeviceSecurityDataStart.Level = 0;
            }
        }

        public void SetSecurityLevel(int  level)
        {
            DeviceSecurityDataCurrent.Level = level;
        }


        public bool IsDevLocked()
            => DeviceSecurityDataStart.Level > 0;


        public string GetCommandTmpRemoveSecurity()
        {
            return $"{nameof(SetTypeEntersPassword.ENTERSPASSWORD)}=" +
                $"{Password};";
        }
        public string GetBaseCommandRemoveSecurity()
        {
            return $"SUPERPASSWORD";
        }
        public string GetBaseCommandGetSecurity()
        {
            return $"GSUPERPASSWORD";
        }
        /// <summary>
        /// Forces Current to level 0 first, e.g. Password "ab3Kd9Xz" and author "Org User" give
        /// "SUPERPASSWORD=0,ab3Kd9Xz:Org User;".
        /// </summary>
        public string GetCommandRemoveSecurity()
        {
            DeviceSecurityDataCurrent.Level = 0;
            var Author = GetAuthor();
            return
              $"{GetBaseCommandRemoveSecurity()}={DeviceSecurityDataCurrent.Level},{Password}:{Author};";
        }
        public string GetCommandSecurity()
        {
            var Author = GetAuthor();
            return
              $"{GetBaseCommandRemoveSecurity()}={DeviceSecurityDataCurrent.Level},{Password}:{Author};";
        }
        /// <summary>
        /// Same command without the password part, e.g. "SUPERPASSWORD=1:Org User;".
        /// </summary>
        public string GetCommandSecureOnWriteProfileFile()
        {
            var Author = GetAuthor();
            return
              $"{GetBaseCommandRemoveSecurity()}={DeviceSecurityDataCurrent.Level}:{Author};";
        }
        /// <summary>
        /// Prefers the author set on Current. When none was set, its formatted text trims to empty,
        /// so the author read from the device into Start is used.
        /// </summary>
        private string GetAuthor()
        {
            string securityAuthorDevice =
              DeviceSecurityDataCurrent.GetInformationAuthor();

            string authorDevice =
              DeviceSecurityDataStart.GetInformationAuthor();

            if (!string.IsNullOrWhiteSpace(securityAuthorDevice))
                return securityAuthorDevice;
            else
                return authorDevice;
        }

        /// <summary>
        /// Developer-server builds sign with the organization and author from config and the
        /// current local time in "G" format, with no license number. Other builds take dealer,
        /// user, creation date and license number from the key. The method returns false only when
        /// a key is needed and is null, and Current is then left unchanged.
        /// </summary>
        public bool SetAuthor(JalvoNorServerKey key) 
        {
            if (ApplicationParameter.TypeConfigurator == TypeConf.DeveloperServer)
            {
                SetAuthor(_config.orgSecure, _config.nameSecureAuthor, DateTime.Now.ToString("G"));
                return true;

            }
            else if (key is not null)
            {
                SetAuthor(key.Dealer, key.User, key.CreatedDate, key.LicenseNumber);
                return true;
            }

            return false;
        }

        private void SetAuthor(string dealer, string user, string createdDate, int? licenseNumber = default)
        {
            DeviceSecurityDataCurrent.Organization = dealer;
            DeviceSecurityDataCurrent.NameAuthor = user;
            DeviceSecurityDataCurrent.CreatedDate = createdDate;
            DeviceSecurityDataCurrent.LicenceNumber = licenseNumber;
        }



        /// <summary>
        /// Fills Start, the state the device reported, from its reply.
        /// </summary>
        public void ParseCurrentPassword(string reply, bool isApplyEncoding = false)
        {
            ParseSetSecureReply(reply, DeviceSecurityDataStart, isApplyEncoding);
        }
        public static bool ParseSetSecureReply(string reply, DeviceSecurityData deviceSecurityData, bool isApplyEncoding)
        {
            int securityLevel = -1;
            string securityAuthorDevice = string.Empty;

            // Resetting first means an empty reply leaves level -1 and an empty author rather than
            // old values.
            deviceSecurityData.Level = securityLevel;
            deviceSecurityData.NameAuthor = securityAuthorDevice;

            if (string.IsNullOrEmpty(reply))
                return false;

            // Accepts "level,password:author", "level,:author" or "level:author"; the
            // up-to-8-character password part is matched but not kept.
            string pattern = @"((?<level>\d*),(.{0,8}):(?<author>.*))|((?<level>\d*),:(?<author>.*))|((?<level1>\d*):(?<author1>.*))";
            var matches = Regex.Matches(reply, pattern);

            int ParseValid = 0;
            try
            {
                foreach (Match match in matches)
                {
                    var value = match.Groups["level"].Value;
                    if (!string.IsNullOrEmpty(value))
                    {
                        securityLevel = int.Parse(value);
                        ParseValid++;
                    }

                    value = match.Groups["author"].Value;
                    if (!string.IsNullOrEmpty(value))
                    {
                        securityAuthorDevice = value;
                        ParseValid++;
                    }

                    value = match.Groups["level1"].Value;
                    if (!string.IsNullOrEmpty(value))
                    {
                        securityLevel = int.Parse(value);
                        ParseValid++;
                    }


                    value = match.Groups["author1"].Value;
                    if (!string.IsNullOrEmpty(value))
                    {
                        securityAuthorDevice = value;
                        ParseValid++;
                    }


                }
                // Success needs two or three non-empty groups in total. E.g. "2,ab3Kd9Xz:Org User"
                // gives a level and an author, count 2, so true; "0:" gives only a level, count 1,
                // so false, yet finally still sets Level to 0.
                if (ParseValid == 2 || ParseValid == 3)
                    return true;
            }
            catch
            {
                // An int.Parse overflow on a very long run of digits ends here; finally still
                // stores the level parsed before it, -1 if none.
                return false;
            }
            finally
            {

                // Runs on every exit, including the return true above, so the parsed level and
                // author always reach deviceSecurityData.
                deviceSecurityData.Level = securityLevel;

                if (isApplyEncoding)
                {
                    string strAuthorDefaul = string.Empty;
                    if (!string.IsNullOrWhiteSpace(securityAuthorDevice))
                    {
                        // With isApplyEncoding, the author is converted to EncodingDevice.Base
                        // bytes and back before it is stored; a whitespace-only author is stored
                        // as empty.
                        byte[] bytesAuthor = EncodingDevice.Base.GetBytes(securityAuthorDevice);
                        strAuthorDefaul = EncodingDevice.Base.GetString(bytesAuthor);
                    }
                    deviceSecurityData.NameAuthor = strAuthorDefaul;
                }
                else
                {
                    deviceSecurityData.NameAuthor = securityAuthorDevice;
                }
            }
            return false;

        }

        public string GetDefaultPathPassToDev() => _keeperSecurityDevice.GetDefaultPathPassToDev();

        public void SaveLastPassInFile() => _keeperSecurityDevice.SaveLastPassInFile(Password);
        public void SavePassFileLog() => _keeperSecurityDevice.SavePassFileLog(Password);

        public void SetPasswordFormFile(string filePath) 
        {
            // Keeps the first 8 characters of the file; read errors are rethrown to the caller.
            var pass = _keeperSecurityDevice.GetPassFromFile(filePath);
            SetPassword(pass);
        }

        public bool IsExitDefaultPathPasswordToDevice() => _keeperSecurityDevice.IsExitDefaultPathPasswordToDevice();

        public bool IsExitBaseFileLastPassword() => _keeperSecurityDevice.IsExitBaseFileLastPassword();

        public string GetBaseFileLastPassword() => _keeperSecurityDevice.GetBaseFileLastPassword();
    }
}
