/*
 * Wraps one proxy-kind server key together with its license file path and its own
 * LicenseReaderData, and exposes them through ILicenseKey. Only the client status and the unit
 * count can change after construction. The constructor rejects any server key of a different kind.
 */
using GSMConf.Domain;
using GSMConf.Domain.License.Models;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using ServerKey;

namespace GSMConf.Repositories.License
{
    /// <summary>
    /// A proxy-mode key. Status and OriginalServersCount keep their default values until set, and
    /// with OriginalServersCount at 0 the key counts as having no units left.
    /// </summary>
    internal class WorksProxySateHw : ILicenseKey
    {
        /// <summary>
        /// ActivityKind returns this constant, and the constructor compares incoming keys against
        /// it.
        /// </summary>
        internal const LicenseActivityKind activityKind = LicenseActivityKind.Proxy;

        private readonly JalvoNorServerKey _serverKey;
        private LicenseClientStatus _licenseClientStatus;
        private readonly LicenseFilePath _licenseFilePath;
        private readonly LicenseReaderData _licenseReaderData;

        /// <summary>
        /// Backs OriginalServersCount, and the rule checks read a value above 0 as units remaining.
        /// </summary>
        private int _amount;

        internal override JalvoNorServerKey ServerKey => _serverKey;

        internal override LicenseClientStatus LicenseClientStatus 
        { 
            get => _licenseClientStatus; 
            set => _licenseClientStatus = value;
        }

        internal override LicenseActivityKind ActivityKind => activityKind;

        internal override LicenseFilePath LicenseKeyPath => _licenseFilePath;

        internal override LicenseReaderData LicenseReaderData => _licenseReaderData;

        internal override int OriginalServersCount 
        { 
            get => _amount; 
            set => _amount = value; 
        }

        internal WorksProxySateHw(JalvoNorServerKey key, LicenseFilePath licenseFilePath)
        {
            // The check runs before any field is assigned, so a Service-kind key throws
            // ArgumentException with a message naming the expected and actual kinds, and no object
            // is produced.
            if (key.ActivityKind != ActivityKind)
                throw new System.ArgumentException(
                    string.Format(ResourceTextUI.LicenseKey_LicenseKey_doesNotMatch,
                        EnumHelper.GetDescription((LicenseActivityKind?)ActivityKind),
                        EnumHelper.GetDescription((LicenseActivityKind?)key.ActivityKind)));
            _serverKey = key;
            // Each key gets its own reader data instance, so keys never share it.
            _licenseReaderData = new LicenseReaderData();
            _licenseFilePath = licenseFilePath;
        }
    }
}
