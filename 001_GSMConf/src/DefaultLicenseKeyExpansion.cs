using GSMConf.Domain.License.Models;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using ServerKey;

namespace GSMConf
{
    /// <summary>
    /// A key kept by PropertyBagDefaultExpansions. Status and OriginalServersCount keep their
    /// default values until set.
    /// </summary>
    internal class DefaultLicenseKeyExpansion : ILicenseKey
    {
        private readonly JalvoNorServerKey _serverKey;
        private readonly LicenseFilePath _licenseFilePath;
        private readonly LicenseReaderData _licenseReaderData;

        internal override JalvoNorServerKey ServerKey => _serverKey;

        /// <summary>
        /// Read from the server key on every access; it is not stored here.
        /// </summary>
        internal override LicenseActivityKind ActivityKind => _serverKey.ActivityKind;

        internal override LicenseFilePath LicenseKeyPath => _licenseFilePath;

        internal override LicenseClientStatus LicenseClientStatus { get; set; }

        internal override LicenseReaderData LicenseReaderData => _licenseReaderData;

        internal override int OriginalServersCount { get; set; }

        internal DefaultLicenseKeyExpansion(JalvoNorServerKey serverKey, LicenseFilePath licenseFilePath)
        {
            _serverKey = serverKey;
            _licenseFilePath = licenseFilePath;
            // Each key gets its own new LicenseReaderData; the constructor takes none.
            _licenseReaderData = new LicenseReaderData();
        }
    }
}
