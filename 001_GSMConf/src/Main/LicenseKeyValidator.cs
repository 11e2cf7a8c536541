/*
 * Declares abstract yes-or-no checks on a license key for validity, expiry, unlimited term,
 * installation and backup, leaving every rule to subclasses.
 */
using GSMConf.Domain.License.Models;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;

namespace GSMConf.Main
{
    internal abstract class LicenseKeyValidator
    {
        internal abstract bool IsValid(ILicenseKey licenseKey);
        internal abstract bool IsExpired(ILicenseKey licenseKey);
        internal abstract bool IsUnlimited(ILicenseKey licenseKey);
        internal abstract bool IsInstalled(ILicenseKey licenseKey);
        internal abstract bool IsBackedUp(ILicenseKey licenseKey);
    }
}
