using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;

namespace GSMConf.License.Services
{
    partial class LicenseService
    {
        /// <summary>
        /// A device gets the licensed functions when a list key covers it or an unlimited key is
        /// usable; a free device class gets them without a key.
        /// </summary>
        internal override string GetMessage(IAGDeviceBase agdDevice)
        {
            AvailableFunctions availableFunctions = 0;

            if (DeviceIsAccessListDevice(agdDevice) || DeviceCustomPrinterInformation(agdDevice))
            {
                availableFunctions |= AvailableFunctions.LicFormatCommandFLASH;
            }

            return EncodeMessage(availableFunctions);
        }

        internal override async Task<bool> AddLicenseList(string fullPath)
        {
            logger.LogDebug("Добавление списочной лицензии из файла {FullPath}", fullPath);

            var result = keyManagerList.AddLicenseFile(fullPath);

            if (result)
            {
                await ReloadLicense(true);
            }

            return result;
        }

        internal override async Task<bool> DeleteLicenseList(int licenseNumber)
        {
            logger.LogDebug("Удаление списочной лицензии {LicenseNumber}", licenseNumber);

            var result = keyManagerList.DeleteUnlimitedLicense(licenseNumber);

            await ReloadLicenseManagers();

            return result;
        }

        internal override async Task<bool> RestoreBackupLicenseUnlimited(int licenseNumber)
        {
            logger.LogDebug("Восстановление лимитированной лицензии {LicenseNumber}", licenseNumber);

            var result = licenseKeyManagerUnlimited.RestoreBackupLicense(licenseNumber);

            if (result)
            {
                await ReloadLicense(true);
            }

            return result;
        }

        internal override async Task<bool> RestoreBackupLicenseList(int licenseNumber)
        {
            logger.LogDebug("Восстановление списочной лицензии {LicenseNumber}", licenseNumber);

            var result = keyManagerList.RestoreBackupLicense(licenseNumber);

            if (result)
            {
                await ReloadLicense(true);
            }

            return result;
        }

        /// <summary>
        /// Reads the licence files again and counts the days the keys have left, without asking
        /// the licence server.
        /// </summary>
        private async Task ReloadLocalLicense()
        {
            AddingNewLicenseManual();
            CheckAnyLicenseKey();
            await serverLicenseService.cvv();
        }

        /// <summary>
        /// Reads the licence files again, then checks them all as CheckAllLicenseAccessible does.
        /// </summary>
        private async Task ReloadLicense(bool isManual)
        {
            await ReloadLocalLicense();
            await CheckAllLicenseAccessible(isManual);
        }
    }
}
