using GSMConf.Domain.License.Models;
using GSMConf.Domain.License.Models.SearchCriteria;

namespace GSMConf.Main
{
    /// <summary>
    /// Each check is a separate predicate, and nothing here makes one imply another.
    /// </summary>
    internal abstract class LicenseKeyValidator
    {
        internal abstract bool IsValid(po licenseKey);
        internal abstract bool IsExpired(po licenseKey);
        internal abstract bool IsUnlimited(po licenseKey);
        internal abstract bool IsInstalled(po licenseKey);
        internal abstract bool IsBackedUp(po licenseKey);
    }
}
