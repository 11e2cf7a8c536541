/*
 * Keeps a list of license file path records, lets callers append to it and reports whether it is
 * empty or holds a given main path. HasKey treats a null list like an empty one, so AddKey and
 * ContainsKey still work after the list property has been set to null.
 */
using System.Collections.Generic;
using System.Linq;

namespace GSMConf.Domain.License.Models
{
    internal class FileLicenseKeys
    {
        internal List<LicenseFilePath> LicenseFilePaths { get; set; }

        internal FileLicenseKeys() =>
            LicenseFilePaths = new List<LicenseFilePath>();

        internal void AddKey(LicenseFilePath licenseFilePath)
        {
            if (HasKey())
            {
                LicenseFilePaths.Add(licenseFilePath);
            }
            else
            {
                // A null or empty list is replaced by a new list holding only this entry.
                LicenseFilePaths = new List<LicenseFilePath>() { licenseFilePath };
            }
        }

        internal bool HasKey()
        {
            if (LicenseFilePaths == null || LicenseFilePaths.Count() == 0)
            {
                return false;
            }

            return true;
        }

        internal bool ContainsKey(string key)
        {
            string keyName = key;

            if (!HasKey())
            {
                return false;
            }

            // Matches on LicensePath alone, by exact ordinal string equality; backup and config
            // paths are ignored.
            return LicenseFilePaths.Any(x => x.LicensePath == keyName);
        }
    }
}
