using GSMConf.Domain.License.Models;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;

namespace GSMConf.Domain.Utils.Services.LicInfo.Validator
{
    internal class LicenseKeyValidatorByRequestAndPermissions : LicenseKeyValidatorByRequests
    {
        /// <summary>
        /// Removal is allowed for every key, whatever its status.
        /// </summary>
        internal override bool CanRemoveLicense(ILicenseKey licenseKey)
        {
            return true;
        }

        internal override bool CanUpdateLicense(ILicenseKey licenseKey)
        {
            // True when the key was not found, is blocked, or has no positive
            // OriginalServersCount.
            return licenseKey.LicenseClientStatus == LicenseClientStatus.NotFound ||
                   IsBlocked(licenseKey) ||
                   !CanUpdateServerCount(licenseKey);
        }

        internal override bool IsBlocked(ILicenseKey licenseKey)
        {
            return licenseKey.LicenseClientStatus == LicenseClientStatus.Blocked;
        }

        internal override bool CanUpdateServerCount(ILicenseKey licenseKey)
        {
            // Zero or a negative count gives false.
            return licenseKey.OriginalServersCount > 0;
        }

        internal override bool CanOpenLicenseFile(ILicenseKey licenseKey)
        {
            // Only Active, EndOfTest and Test keys may be opened; every other status, Blocked and
            // NotFound included, may not.
            return licenseKey.LicenseClientStatus == LicenseClientStatus.Active ||
                   licenseKey.LicenseClientStatus == LicenseClientStatus.EndOfTest ||
                   licenseKey.LicenseClientStatus == LicenseClientStatus.Test;
        }
    }
}
