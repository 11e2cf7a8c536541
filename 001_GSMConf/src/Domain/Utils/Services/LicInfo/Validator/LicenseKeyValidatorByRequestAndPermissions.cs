using GSMConf.Domain.License.Models;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using GSMConf.Repositories.License;

namespace GSMConf.Domain.Utils.Services.LicInfo.Validator
{
    internal class LicenseKeyValidatorByRequestAndPermissions : SateHwService
    {
        /// <summary>
        /// Removal is allowed for every key, whatever its status.
        /// </summary>
        internal override bool IsFoundDevice(ILicenseKey licenseKey)
        {
            return true;
        }

        internal override bool NotRuleHW(ILicenseKey licenseKey)
        {
            // True when the key was not found, is blocked, or has no positive
            // OriginalServersCount.
            return licenseKey.LicenseClientStatus == LicenseClientStatus.NotFound ||
                   IsLocked(licenseKey) ||
                   !IsNotRule(licenseKey);
        }

        internal override bool IsLocked(ILicenseKey licenseKey)
        {
            return licenseKey.LicenseClientStatus == LicenseClientStatus.Blocked;
        }

        internal override bool IsNotRule(ILicenseKey licenseKey)
        {
            // Zero or a negative count gives false.
            return licenseKey.OriginalServersCount > 0;
        }

        internal override bool IsNotLocked(ILicenseKey licenseKey)
        {
            // Only Active, EndOfTest and Test keys may be opened; every other status, Blocked and
            // NotFound included, may not.
            return licenseKey.LicenseClientStatus == LicenseClientStatus.Active ||
                   licenseKey.LicenseClientStatus == LicenseClientStatus.EndOfTest ||
                   licenseKey.LicenseClientStatus == LicenseClientStatus.Test;
        }
    }
}
