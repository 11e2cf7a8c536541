/*
 * Declares the abstract contract for managing a device's licenses: a device is set, license files
 * are added or imported, and licenses are deleted, renamed, backed up, restored, refreshed and
 * synced. Each license is addressed by an integer license number, and most operations report
 * success as a bool, many of them asynchronously. Lists of device, backup, active and expired
 * licenses, logs and a summary string are read back, while subclasses supply all behavior.
 */
using ServerKey;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using GSMConf.Domain;
using GSMConf.Domain.License.Models;
using GSMConf.Domain.License;

namespace GSMConf.Main
{
    /// <summary>
    /// AG5000 Device의 License 관리 클래스
    /// </summary>
    internal abstract class LicenseManager
    {
        /// <summary>
        /// Carries no arguments, so a listener learns only that licenses changed and must read the
        /// lists again.
        /// </summary>
        internal abstract event Action LicenseChanged;

        internal abstract Task InitializeAsync();

        /// <summary>
        /// Returns a string rather than a bool; its meaning is left to subclasses.
        /// </summary>
        internal abstract string SetDevice(GSMConf.Domain.Device.IAGDeviceBase agdDevice);
        internal abstract Task<bool> AddLicenseFileAsync(string fullPath);
        internal abstract Task<bool> ImportLicenseFileAsync(string fullPath);
        internal abstract Task<bool> DeleteLicenseAsync(int licenseNumber);
        internal abstract Task<bool> DeleteBackupLicenseAsync(int licenseNumber);
        internal abstract bool RenameLicense(int licenseNumber, string newLicenseName);
        internal abstract bool RenameBackupLicense(int licenseNumber, string newLicenseName);
        internal abstract Task<bool> RestoreLicenseAsync(int licenseNumber);
        internal abstract Task<bool> BackupLicenseAsync(int licenseNumber);
        /// <summary>
        /// The flag marks a manual refresh; what it changes is up to subclasses.
        /// </summary>
        internal abstract Task RefreshLicensesAsync(bool isManual);
        internal abstract bool IsDeviceConnected();
        internal abstract Task SyncLicensesAsync();
        internal abstract List<pm> GetDeviceLicenses();
        internal abstract List<pm> GetBackupLicenses();
        internal abstract JalvoNorServerKey GetServerKey(int licenseNumber);
        internal abstract ValueTask ReleaseAsync();
        internal abstract List<pm> GetActiveLicenses();
        internal abstract List<pm> GetExpiredLicenses();
        internal abstract List<LicenseLog> GetLicenseLogs();
        internal abstract string GetLicenseSummary();
    }
}
