using GSMConf.Domain.Utils.Services.LicInfo.Interface;

namespace GSMConf.Domain.License.Models
{
    /// <summary>
    /// Pairs a local key with its server response entry. pj chooses a manager by the runtime type
    /// of LicenseKey, so only WorksProxySateHw and DefaultLicenseKeyExpansion keys can be applied.
    /// </summary>
    internal class UpdateByteLicenseKey
    {
        internal ILicenseKey LicenseKey;
        internal UpdateLicenseResponseEntry UpdateLicenseResponseEntry;

        public UpdateByteLicenseKey(ILicenseKey licenseKey, UpdateLicenseResponseEntry updateLicenseResponseEntry)
        {
            LicenseKey = licenseKey;
            UpdateLicenseResponseEntry = updateLicenseResponseEntry;
        }
    }
}
