/*
 * Holds production license key expansions in an ordered list and implements PropertyBag's add,
 * replace, lookup and delete by license number. Keys are matched on ServerKey.LicenseNumber.
 * ContainsAccess accepts a server key by its activity kind alone, without consulting the list.
 */
using GSMConf.Domain.License.Models;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace GSMConf
{
    internal class PropertyBagDefaultExpansions : PropertyBag
    {
        private readonly List<DefaultLicenseKeyExpansion> _licenseKeys;

        /// <summary>
        /// Each access builds a new list, so adding to or removing from the result leaves the
        /// stored keys unchanged.
        /// </summary>
        internal override List<ILicenseKey> KeyExpansions =>
            _licenseKeys.Cast<ILicenseKey>().ToList();

        internal PropertyBagDefaultExpansions() => _licenseKeys = new List<DefaultLicenseKeyExpansion>();

        internal override void ClearKeyExpansions() => _licenseKeys.Clear();

        internal override void AddKeyExpansion(ServerKey.JalvoNorServerKey serverKey,
            LicenseFilePath licenseFilePath)
        {
            DefaultLicenseKeyExpansion licenseKey = CreateKeyExpansion(serverKey, licenseFilePath);

            if (licenseKey != null)
                _licenseKeys.Add(licenseKey);
        }

        internal override void InsertKeyExpansion(ServerKey.JalvoNorServerKey serverKey,
            LicenseFilePath licenseFilePath)
        {
            DefaultLicenseKeyExpansion newLicenseKey = CreateKeyExpansion(serverKey, licenseFilePath);

            if (newLicenseKey is null)
                return;

            // First throws InvalidOperationException when no key has this number, so a replacement
            // needs an existing entry; with duplicates, the earliest one is replaced.
            ILicenseKey licenseKey = GetKeyExpansionBySerialNumber(serverKey.LicenseNumber);

            // The index is read before removal and reused for the insert, so the new key keeps the
            // old key's position in the list.
            int index = _licenseKeys.IndexOf((DefaultLicenseKeyExpansion)licenseKey);
            _licenseKeys.Remove((DefaultLicenseKeyExpansion)licenseKey);
            _licenseKeys.Insert(index, newLicenseKey);
        }

        private DefaultLicenseKeyExpansion CreateKeyExpansion(ServerKey.JalvoNorServerKey serverKey,
            LicenseFilePath licenseFilePath)
            => new DefaultLicenseKeyExpansion(serverKey, licenseFilePath);

        internal override ILicenseKey GetKeyExpansionBySerialNumber(int licenseNumber)
            => _licenseKeys.First(x => x.ServerKey.LicenseNumber == licenseNumber);

        /// <summary>
        /// The cast throws InvalidCastException for any ILicenseKey that is not a
        /// DefaultLicenseKeyExpansion.
        /// </summary>
        internal override void DeleteKeyExpansion(ILicenseKey licenseKey)
            => _licenseKeys.Remove((DefaultLicenseKeyExpansion)licenseKey);

        internal override bool ContainsAccess(ServerKey.JalvoNorServerKey serverKey)
            => serverKey.ActivityKind == ServerKey.LicenseActivityKind.Production;

        internal override bool ContainsKeys() => _licenseKeys.Any();

        internal override bool ContainsKey(int licenseNumber)
            => _licenseKeys.Any(x => x.ServerKey.LicenseNumber == licenseNumber);
    }
}
