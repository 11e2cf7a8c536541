/*
 * Abstract contract for a store of license key expansions keyed by license number, filled from
 * server keys and license file paths. The internal constructor limits subclasses to this assembly.
 */
using System.Diagnostics.CodeAnalysis;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;

namespace GSMConf
{
    internal abstract class PropertyBag
    {
        internal abstract System.Collections.Generic.List<ILicenseKey> KeyExpansions { get; }

        internal PropertyBag()
        {
        }

        internal abstract void ClearKeyExpansions();

        internal abstract void AddKeyExpansion(ServerKey.JalvoNorServerKey serverKey, GSMConf.Domain.License.Models.LicenseFilePath licenseFilePath);

        internal abstract void InsertKeyExpansion(ServerKey.JalvoNorServerKey serverKey, GSMConf.Domain.License.Models.LicenseFilePath licenseFilePath);

        /// <summary>
        /// The production subclass throws when no key matches, instead of returning null.
        /// </summary>
        internal abstract ILicenseKey GetKeyExpansionBySerialNumber(int licenseNumber);

        internal abstract void DeleteKeyExpansion(ILicenseKey licenseKey);

        internal abstract bool ContainsAccess(ServerKey.JalvoNorServerKey serverKey);

        internal abstract bool ContainsKeys();

        internal abstract bool ContainsKey(int licenseNumber);
    }
}
