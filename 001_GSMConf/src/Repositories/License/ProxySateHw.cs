/*
 * Keeps an ordered list of proxy-kind license keys and serves it through the base bag's
 * key-expansion members. Each add or insert builds a new key from a server key and its license
 * file path. AddKeyExpansion appends, while InsertKeyExpansion swaps out the stored key that has
 * the same license number and keeps its position. Lookup, presence checks and replacement match on
 * ServerKey.LicenseNumber, and DeleteKeyExpansion removes the key object it is given.
 */
using GSMConf.Domain.License.Models;
using System.Collections.Generic;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using ServerKey;
using System.Linq;

namespace GSMConf.Repositories.License
{
    internal class ProxySateHw : PropertyBag
    {
        /// <summary>
        /// Order matters here: InsertKeyExpansion puts a replacement at the index of the key it
        /// replaces.
        /// </summary>
        private readonly List<WorksProxySateHw> _deviceAGLicesseProsy = new List<WorksProxySateHw>();

        /// <summary>
        /// Cast and ToList build a new list on each read, so adding to or removing from the
        /// returned list leaves the stored keys unchanged.
        /// </summary>
        internal override List<ILicenseKey> KeyExpansions => _deviceAGLicesseProsy.Cast<ILicenseKey>().ToList();

        internal ProxySateHw() : base()
        {
        }

        internal override void ClearKeyExpansions()
        {
            _deviceAGLicesseProsy.Clear();
        }

        /// <summary>
        /// The key constructor throws ArgumentException for a server key that is not proxy-kind,
        /// and ContainsAccess returns true for exactly that kind.
        /// </summary>
        internal override void AddKeyExpansion(JalvoNorServerKey serverKey, LicenseFilePath licenseFilePath)
        {
            var addKey = Create(serverKey, licenseFilePath);

            if (addKey != null)
            {
                _deviceAGLicesseProsy.Add(addKey);
            }
        }

        internal override void InsertKeyExpansion(JalvoNorServerKey serverKey, LicenseFilePath licenseFilePath)
        {
            var addKey = Create(serverKey, licenseFilePath);

            if (addKey == null)
            {
                return;
            }

            // Only the first key with this license number is replaced. If none exists, the lookup
            // throws before the list is changed.
            var insertKey = (WorksProxySateHw)GetKeyExpansionBySerialNumber(serverKey.LicenseNumber);

            // The new key is inserted at the old key's index and the old key is then removed, so
            // for [A, B, C] with B replaced by B2 the result is [A, B2, C].
            var indexLicense = _deviceAGLicesseProsy.IndexOf(insertKey);
            _deviceAGLicesseProsy.Insert(indexLicense, addKey);
            _deviceAGLicesseProsy.Remove(insertKey);
        }

        private WorksProxySateHw Create(JalvoNorServerKey serverKey, LicenseFilePath licenseFilePath)
        {
            return new WorksProxySateHw(serverKey, licenseFilePath);
        }

        internal override ILicenseKey GetKeyExpansionBySerialNumber(int licenseNumber)
        {
            // First throws InvalidOperationException when no key has this number.
            // ContainsKey checks for it without throwing.
            return _deviceAGLicesseProsy.First(x => x.ServerKey.LicenseNumber == licenseNumber);
        }

        internal override void DeleteKeyExpansion(ILicenseKey licenseKey)
        {
            // A key of another class makes the cast throw InvalidCastException, and a key not in
            // the list is left out silently because Remove just returns false.
            _deviceAGLicesseProsy.Remove((WorksProxySateHw)licenseKey);
        }

        internal override bool ContainsAccess(JalvoNorServerKey serverKey)
        {
            // Only the kind of the server key is checked here, not whether a key with that number
            // is already stored.
            return serverKey.ActivityKind == LicenseActivityKind.Proxy;
        }

        internal override bool ContainsKeys()
        {
            return _deviceAGLicesseProsy.Any();
        }

        internal override bool ContainsKey(int licenseNumber)
        {
            return _deviceAGLicesseProsy.Any(x => x.ServerKey.LicenseNumber == licenseNumber);
        }
    }
}
