using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BelleRio;
using GSMConf;
using GSMConf.Domain.Device;
using GSMConf.Domain.License.Models;
using GSMConf.License.Services;
using GSMConf.Repositories.License;

/// <summary>
/// The licences of a bootloader build: it keeps no licence keys and asks no licence server, so
/// only the free device classes get the licensed functions.
/// </summary>
internal class LicenceRegisterDTOLoad : ILicenseService
{
    /// <summary>
    /// The checker gets new storage instances that this class never fills, so only the device rules
    /// decide access.
    /// </summary>
    private readonly LicenseAccessChecker _licenseAccessChecker = new LicenseAccessChecker(
        new ProxySateHw(), new PropertyBagDefaultExpansions(), new RulesWorAgDevice(), new pr());

    /// <summary>
    /// Never raised here, because no licence state ever changes.
    /// </summary>
    internal override event Action OnPropertyChanged;

    internal override Task ReloadLicenses() => Task.CompletedTask;

    internal override Task CheckAllLicenseAccessible(bool isManual) => Task.CompletedTask;

    /// <summary>
    /// Always false: this build has no licence server.
    /// </summary>
    internal override bool IsServerLicenseAvailable() => false;

    internal override Task ResetServerLicense() => Task.CompletedTask;

    internal override ValueTask UpdateCustomPrinterLicense() => new ValueTask();

    internal override List<pm> GetLicenseReport() => new List<pm>();

    internal override List<pm> GetLimitLicenseReport() => new List<pm>();

    /// <summary>
    /// This and every change below report failure and change nothing.
    /// </summary>
    internal override Task<bool> AddLimitLicenseFromFile(string fullPath) => Task.FromResult(false);

    internal override Task<bool> AddLicenseList(string fullPath) => Task.FromResult(false);

    internal override Task<bool> DeleteLimitLicense(int licenseNumber) => Task.FromResult(false);

    internal override Task<bool> DeleteLicenseList(int licenseNumber) => Task.FromResult(false);

    internal override bool RenameLimitLicense(int licenseNumber, string newLicenseName) => false;

    internal override bool RenameLicense(int licenseNumber, string newLicenseName) => false;

    internal override Task<bool> RestoreBackupLicenseUnlimited(int licenseNumber) => Task.FromResult(false);

    internal override Task<bool> RestoreBackupLicenseList(int licenseNumber) => Task.FromResult(false);

    /// <summary>
    /// Null means there is no start-date warning to show.
    /// </summary>
    internal override string GetMessageLicenseDateStartWarning() => null;

    internal override List<pm> GetServerLimitLicenseReport() => new List<pm>();

    internal override List<pm> GetServerLicenseReport() => new List<pm>();

    internal override List<LicenseLog> GetLicenseLog() => new List<LicenseLog>();

    internal override ServerKey.JalvoNorServerKey GetServerKeyByNumber(int licenseNumber) => null;

    internal override string GetMessage(IAGDeviceBase agdDevice)
    {
        // An allowed device gets only LicFormatCommandFLASH; any other device gets 0.
        return EncodeMessage(_licenseAccessChecker.IsDeviceAllowed(agdDevice)
            ? AvailableFunctions.LicFormatCommandFLASH
            : 0);
    }
}
