namespace GSMConf.Domain.License.Models
{
    /// <summary>
    /// Pairs a local key with its server response entry. pj chooses a manager by the runtime type
    /// of LicenseKey, so only py and pw keys can be applied.
    /// </summary>
    internal class UpdateByteLicenseKey
    {
        internal po LicenseKey;
        internal UpdateLicenseResponseEntry UpdateLicenseResponseEntry;

        public UpdateByteLicenseKey(po licenseKey, UpdateLicenseResponseEntry updateLicenseResponseEntry)
        {
            LicenseKey = licenseKey;
            UpdateLicenseResponseEntry = updateLicenseResponseEntry;
        }
    }
}
