/*
 * Groups three file paths for one license: the license file itself, a backup copy and a config
 * file.
 */
namespace GSMConf.Domain.License.Models
{
    internal class LicenseFilePath
    {
        private string licensePath;

        internal string LicensePath
        {
            get { return licensePath; }
            set { licensePath = value; }
        }

        private string licenseBackupPath;

        internal string LicenseBackupPath
        {
            get { return licenseBackupPath; }
            set { licenseBackupPath = value; }
        }

        private string licenseConfigPath;

        internal string LicenseConfigPath
        {
            get { return licenseConfigPath; }
            set { licenseConfigPath = value; }
        }

        internal LicenseFilePath(string licensePath, string licenseBackupPath, string licenseConfigPath)
        {
            LicensePath = licensePath;
            LicenseBackupPath = licenseBackupPath;
            LicenseConfigPath = licenseConfigPath;
        }

        /// <summary>
        /// Leaves LicenseBackupPath null, so code reading a record built with this overload must
        /// cope with a missing backup path.
        /// </summary>
        internal LicenseFilePath(string licensePath, string licenseConfigPath)
        {
            LicensePath = licensePath;
            LicenseConfigPath = licenseConfigPath;
        }
    }
}
