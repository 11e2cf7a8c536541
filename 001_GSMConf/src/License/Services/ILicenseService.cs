using GSMConf.Domain.Device;
using GSMConf.Domain.License.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace GSMConf.License.Services
{
    /// <summary>
    /// The licences of the configurator as the licence manager of the main form uses them.
    /// </summary>
    internal abstract class ILicenseService
    {
        internal abstract event Action OnPropertyChanged;

        internal abstract Task ReloadLicenses();

        internal abstract Task CheckAllLicenseAccessible(bool isManual);

        internal abstract bool IsServerLicenseAvailable();

        internal abstract Task ResetServerLicense();

        internal abstract ValueTask UpdateCustomPrinterLicense();

        internal abstract List<pm> GetLicenseReport();

        internal abstract List<pm> GetLimitLicenseReport();

        internal abstract Task<bool> AddLimitLicenseFromFile(string fullPath);

        internal abstract Task<bool> AddLicenseList(string fullPath);

        internal abstract Task<bool> DeleteLimitLicense(int licenseNumber);

        internal abstract Task<bool> DeleteLicenseList(int licenseNumber);

        internal abstract bool RenameLimitLicense(int licenseNumber, string newLicenseName);

        internal abstract bool RenameLicense(int licenseNumber, string newLicenseName);

        internal abstract Task<bool> RestoreBackupLicenseUnlimited(int licenseNumber);

        internal abstract Task<bool> RestoreBackupLicenseList(int licenseNumber);

        internal abstract string GetMessageLicenseDateStartWarning();

        internal abstract List<pm> GetServerLimitLicenseReport();

        internal abstract List<pm> GetServerLicenseReport();

        internal abstract List<LicenseLog> GetLicenseLog();

        internal abstract ServerKey.JalvoNorServerKey GetServerKeyByNumber(int licenseNumber);

        /// <summary>
        /// The functions the licences open for the device, in the form its callers decode.
        /// </summary>
        internal abstract string GetMessage(IAGDeviceBase agdDevice);

        /// <summary>
        /// The ulong of the flags, each byte XORed with 0x5A, in Base64 with the characters in
        /// reverse order.
        /// </summary>
        protected static string EncodeMessage(AvailableFunctions availableFunctions)
        {
            byte[] message = BitConverter.GetBytes((ulong)availableFunctions);
            for (int i = 0; i < message.Length; i++)
            {
                message[i] ^= 0x5A;
            }

            return new string(Convert.ToBase64String(message).Reverse().ToArray());
        }
    }
}
