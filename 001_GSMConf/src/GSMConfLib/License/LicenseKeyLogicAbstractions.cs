using GSMConf.Domain.License.Models;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using System.Collections.Generic;

namespace GSMConfLib.License
{
    /// <summary>
    /// A licence key manager: the keys of one kind (list or unlimited), their files, stored state and
    /// operation log.
    /// </summary>
    internal abstract class LicenseKeyLogicAbstractions
    {
        internal abstract void LoadFromStorementPath();

        internal abstract FileLicenseKeys GetLicenseKeys();

        internal abstract void LogicalChecks();

        internal abstract void LogicalCheck(ILicenseKey licenseKey);

        internal abstract bool IsLogicalChecks();

        internal abstract List<ILicenseKey> GetLicenseKeysInformation();

        internal abstract ILicenseKey GetLicenseKeysShortInformation(int licenseNumber);

        internal abstract bool DeleteReasonLicense(int licenseNumber, string reason);

        internal abstract bool DeleteUnlimitedLicense(int licenseNumber);

        internal abstract bool AddLicenseFile(string path);

        internal abstract bool RestoreBackupLicense(int licenseNumber);

        internal abstract bool RenameLicense(int licenseNumber, string newLicenseName);

        internal abstract bool UpdateByteLicenseKey(UpdateByteLicenseKey updateByteLicenseKey);
    }
}
