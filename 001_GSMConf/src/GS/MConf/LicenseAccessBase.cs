/*
 * Declares, as abstract members only, the licence operations a concrete access class must supply,
 * from listing and editing licences by number to refreshing them and checking for updates. It
 * holds no fields or logic, so every behaviour, including when LicenseChanged is raised, is left
 * to the derived class.
 */
using GSMConf.Domain.Device;
using GSMConf.Domain.License.Models;
using ServerKey;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GS.MConf
{
    /// <summary>
    /// Access to the licences: the installed and server licences, their log, and the request code
    /// that tells a device's callers which functions are open.
    /// </summary>
    internal abstract class LicenseAccessBase
    {
        internal abstract event Action LicenseChanged;

        internal abstract List<pm> GetLicenses();

        internal abstract List<pm> GetServerLicenses();

        internal abstract string GetDeviceRequestCode(IAGDeviceBase agdDevice);

        internal abstract bool RenameLicense(int licenseNumber, string newLicenseName);

        internal abstract bool CreateLicense(int licenseNumber, string newLicenseName);

        internal abstract bool HasLicense();

        internal abstract Task RefreshAsync();

        /// <summary>
        /// Deletion is asynchronous and reports a bool, while renaming and creating are
        /// synchronous.
        /// </summary>
        internal abstract Task<bool> DeleteLicenseAsync(int licenseNumber);

        internal abstract List<LicenseLog> GetLicenseLogs();

        internal abstract string GetActiveLicenseName();

        /// <summary>
        /// The only member returning ValueTask; the other asynchronous members return Task.
        /// </summary>
        internal abstract ValueTask InitializeAsync();

        internal abstract List<pm> GetAvailableLicenses();

        internal abstract List<pm> GetExpiredLicenses();

        internal abstract JalvoNorServerKey GetServerKey(int licenseNumber);

        internal abstract Task CheckUpdatesAsync(bool isManual);
    }
}
