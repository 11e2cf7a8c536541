using System.Collections.Generic;
using GSMConf.Domain.Annotations;
using GSMConf.Domain.License.Models;

namespace GSMConf.Domain.Utils.Services.LicInfo.Interface
{
    internal abstract class ILicenseKey
    {
        internal abstract ServerKey.LicenseActivityKind ActivityKind { get; }

        internal abstract ServerKey.JalvoNorServerKey ServerKey { get; }

        internal abstract LicenseFilePath LicenseKeyPath { get; }

        internal abstract LicenseClientStatus LicenseClientStatus { get; set; }

        internal abstract LicenseReaderData LicenseReaderData { get; }

        /// <summary>
        /// Settable so the count can be stored on the key; the validator reads it to decide on
        /// server count updates.
        /// </summary>
        internal abstract int OriginalServersCount { get; set; }
    }

    /// <summary>
    /// Try* methods report failure through their bool result.
    /// </summary>
    internal abstract class ILicenseKeyReader
    {
        internal abstract List<ILicenseKey> GetLicenseKeys();

        internal abstract ILicenseKey GetLicenseKey(int licenseNumber);

        internal abstract void UpdateLicenseInfo();

        internal abstract FileLicenseKeys GetLicenseReaderData();

        /// <summary>
        /// licenseKey must not be null.
        /// </summary>
        internal abstract void UpdateLicenseKeyPath([NotNull] ILicenseKey licenseKey);

        internal abstract void UpdateLicensesData();

        internal abstract bool TrySaveLicenseName(int licenseNumber, string newLicenseName);

        internal abstract bool TrySafeLicenseKey(UpdateByteLicenseKey updateByteLicenseKey);

        internal abstract bool TryOpenFile(int licenseNumber);

        /// <summary>
        /// Overload without a reason; the one below also takes a reason.
        /// </summary>
        internal abstract bool TryRemoveLicenseKey(int licenseNumber);

        /// <summary>
        /// path must not be null.
        /// </summary>
        internal abstract bool TryAddLicenseKey([NotNull] string path);

        internal abstract bool TryRemoveLicenseKey(int licenseNumber, string reason);

        internal abstract bool HasLicenseKeys();
    }

    internal abstract class ILicenseKeyWriter
    {
        internal abstract List<ILicenseKey> LicenseKeys { get; }

        internal abstract void RemoveLicenseKey(ILicenseKey licenseKey);

        internal abstract ILicenseKey GetLicenseKey(int licenseNumber);

        internal abstract void CheckForUnregisteredLicense();

        internal abstract bool IsExistLicense(ServerKey.JalvoNorServerKey serverKey);

        internal abstract bool IsBlocked(int licenseNumber);

        internal abstract bool IsLicBlocked();

        internal abstract void AddLicenseKeyFromFile(ServerKey.JalvoNorServerKey serverKey,
            GSMConf.Domain.License.Models.LicenseFilePath licenseFilePath);

        /// <summary>
        /// Takes the same LicenseFilePath argument as AddLicenseKeyFromFile.
        /// </summary>
        internal abstract void AddLicenseKeyFromBytes(ServerKey.JalvoNorServerKey serverKey,
            GSMConf.Domain.License.Models.LicenseFilePath licenseFilePath);
    }
}
