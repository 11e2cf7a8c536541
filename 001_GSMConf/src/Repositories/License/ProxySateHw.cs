using GSMConf.Domain.License.Models;
using System.Collections.Generic;
using ServerKey;
using System.Linq;

namespace GSMConf.Repositories.License
{
    /// <summary>
    /// Holds only proxy-mode keys. List order is kept, and CrateRestriction swaps a key in place.
    /// </summary>
    internal class ProxySateHw : GSMConfSateHw
    {
        private readonly List<WorksProxySateHw> _deviceAGLicesseProsy = new List<WorksProxySateHw>();

        /// <summary>
        /// Builds a new list on each call, so adding to or removing from it leaves the stored keys
        /// unchanged.
        /// </summary>
        internal override List<LicenseKeyAsHw> Keys => _deviceAGLicesseProsy.Cast<LicenseKeyAsHw>().ToList();

        internal ProxySateHw() : base()
        {
        }

        internal override void ClearRestrictions()
        {
            _deviceAGLicesseProsy.Clear();
        }

        internal override void AddRestriction(JalvoNorServerKey serverKey, LicenseFilePath licenseFilePath)
        {
            var addKey = Create(serverKey, licenseFilePath);

            if (addKey != null)
            {
                _deviceAGLicesseProsy.Add(addKey);
            }
        }

        /// <summary>
        /// Replaces the stored key that has the same licence number and keeps its position. Throws
        /// if no stored key has that number.
        /// </summary>
        internal override void CrateRestriction(JalvoNorServerKey serverKey, LicenseFilePath licenseFilePath)
        {
            var addKey = Create(serverKey, licenseFilePath);

            if (addKey == null)
            {
                return;
            }

            var insertKey = (WorksProxySateHw)GetLicense(serverKey.LicenseNumber);

            // Inserting at the old key's index moves the old key one place right. The following
            // Remove then drops it, and the new key takes its slot.
            var indexLicense = _deviceAGLicesseProsy.IndexOf(insertKey);
            _deviceAGLicesseProsy.Insert(indexLicense, addKey);
            _deviceAGLicesseProsy.Remove(insertKey);
        }

        private WorksProxySateHw Create(JalvoNorServerKey serverKey, LicenseFilePath licenseFilePath)
        {
            return new WorksProxySateHw(serverKey, licenseFilePath);
        }

        internal override LicenseKeyAsHw GetLicense(int licenseNumber)
        {
            // First throws InvalidOperationException when no key has this number.
            // AvailabilityLicense checks for it without throwing.
            return _deviceAGLicesseProsy.First(x => x.ServerKey.LicenseNumber == licenseNumber);
        }

        internal override void DeleteРestriction(LicenseKeyAsHw licenseKey)
        {
            _deviceAGLicesseProsy.Remove((WorksProxySateHw)licenseKey);
        }

        internal override bool BeLicensee(JalvoNorServerKey serverKey)
        {
            return serverKey.ActivityKind == LicenseActivityKind.Proxy;
        }

        internal override bool HasRestrictions()
        {
            return _deviceAGLicesseProsy.Any();
        }

        internal override bool AvailabilityLicense(int licenseNumber)
        {
            return _deviceAGLicesseProsy.Any(x => x.ServerKey.LicenseNumber == licenseNumber);
        }
    }
}
