using GSMConf.Domain.Utils.Services.LicInfo.Interface;

namespace GSMConf.Repositories.License
{
    /// <summary>
    /// The rules a stored key is checked by: its server status, its units left and the device it
    /// covers.
    /// </summary>
    internal abstract class SateHwService
    {
        internal abstract bool NotRuleHW(ILicenseKey licenseKey);

        internal abstract bool IsLocked(ILicenseKey licenseKey);

        internal abstract bool IsNotLocked(ILicenseKey licenseKey);

        internal abstract bool IsNotRule(ILicenseKey licenseKey);

        internal abstract bool IsFoundDevice(ILicenseKey licenseKey);
    }
}
