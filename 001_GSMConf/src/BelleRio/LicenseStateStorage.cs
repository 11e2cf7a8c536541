/*
 * Saves and restores each key's LicenseReaderData in the file at its LicenseConfigPath, storing
 * every field as an encrypted string through Сrypto. Load decrypts and parses each field; if
 * reading, decrypting or parsing throws, the state is reset to defaults and written back. Save
 * builds a fresh record from the current data and overwrites the file. LicenseKeyFiles separately
 * reports whether any of a set of key file paths exists.
 */
using GSMConf;
using GSMConf.Domain.FileManager;
using GSMConf.Domain.License.Models;
using GSMConf.Domain.MyExtention;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
namespace BelleRio
{
    class LicenseStateStorage
    {
        internal void Load(System.Collections.Generic.List<ILicenseKey> licenseKeys)
        {
            // An exception thrown by Save in one key's reset path escapes this loop and leaves the
            // remaining keys unloaded.
            foreach (var licenseKey in licenseKeys)
                Load(licenseKey);
        }
        internal void Load(ILicenseKey licenseKey)
        {
            var licenseReaderData = licenseKey.LicenseReaderData;
            var licenseConfigPath = licenseKey.LicenseKeyPath.LicenseConfigPath;
            try
            {
                var lssf = Сrypto.LoadFile<LicenseStateStorageFormat>(licenseConfigPath);
                // Dates are parsed with the invariant culture to read what Save wrote with
                // ToFormatString; the enum is parsed from the name Save wrote with ToString.
                licenseReaderData.LastSuccessSession = System.DateTime.Parse(Сrypto.Decrypt(lssf.LastSuccessSession), System.Globalization.CultureInfo.InvariantCulture);
                licenseReaderData.LastUpdateCheckingResult = (UpdateLicenseResult)System.Enum.Parse(typeof(UpdateLicenseResult), Сrypto.Decrypt(lssf.LastUpdateCheckingResult));
                licenseReaderData.LastLicenseUpdated = System.DateTime.Parse(Сrypto.Decrypt(lssf.LastLicenseUpdated), System.Globalization.CultureInfo.InvariantCulture);
                licenseReaderData.LastCheckUpdates = System.DateTime.Parse(Сrypto.Decrypt(lssf.LastCheckUpdates), System.Globalization.CultureInfo.InvariantCulture);
                licenseReaderData.Guid = Сrypto.Decrypt(lssf.Guid);
                licenseReaderData.WrongTimeCntr = int.Parse(Сrypto.Decrypt(lssf.WrongTimeCntr), System.Globalization.CultureInfo.InvariantCulture);
                licenseReaderData.LicenseName = Сrypto.Decrypt(lssf.LicenseName);
                // The length comes from the in-memory array, not the file, so a shorter stored
                // array throws an index error that leads to the full reset below.
                for (int i = 0; i < licenseReaderData.WrongTimeDevices.Length; i++)
                    licenseReaderData.WrongTimeDevices[i] = int.Parse(Сrypto.Decrypt(lssf.WrongTimeDevices[i]), System.Globalization.CultureInfo.InvariantCulture);
                // A blank name is rebuilt from licence number, dealer and user and saved at once;
                // this Save is inside the try, so a write failure also triggers the reset.
                if (string.IsNullOrWhiteSpace(licenseReaderData.LicenseName))
                {
                    licenseReaderData.LicenseName = string.Format(afo.ftj(4321),
                        licenseKey.ServerKey.LicenseNumber, licenseKey.ServerKey.Dealer, licenseKey.ServerKey.User);
                    Save(licenseKey);
                }
            }
            catch (System.Exception)
            {
                // Every field is overwritten, so values set before the failure do not survive:
                // dates become DateTime.MinValue, the result Unknown, the Guid empty, device
                // counters zero and WrongTimeCntr 10.
                licenseReaderData.LastSuccessSession = System.DateTime.MinValue;
                licenseReaderData.LastLicenseUpdated = System.DateTime.MinValue;
                licenseReaderData.LastCheckUpdates = System.DateTime.MinValue;
                licenseReaderData.LastUpdateCheckingResult = UpdateLicenseResult.Unknown;
                licenseReaderData.Guid = "";
                licenseReaderData.WrongTimeCntr = 10;
                licenseReaderData.LicenseName = string.Format(afo.ftj(4321),
                    licenseKey.ServerKey.LicenseNumber, licenseKey.ServerKey.Dealer, licenseKey.ServerKey.User);
                for (int i = 0; i < licenseReaderData.WrongTimeDevices.Length; i++)
                    licenseReaderData.WrongTimeDevices[i] = 0;
                // An exception from this Save is not caught here and reaches the caller.
                Save(licenseKey);
            }
        }
        internal void Save(ILicenseKey licenseKey)
        {
            var licenseReaderData = licenseKey.LicenseReaderData;
            var licenseConfigPath = licenseKey.LicenseKeyPath.LicenseConfigPath;
            // Nothing is read from the existing file, so Save replaces the whole stored state.
            var lssf = new LicenseStateStorageFormat()
            {
                LastLicenseUpdated = Сrypto.Encrypt(licenseReaderData.LastLicenseUpdated.ToFormatString()),
                LastSuccessSession = Сrypto.Encrypt(licenseReaderData.LastSuccessSession.ToFormatString())
            };
            lssf.LastUpdateCheckingResult = Сrypto.Encrypt(licenseReaderData.LastUpdateCheckingResult.ToString());
            lssf.LastCheckUpdates = Сrypto.Encrypt(licenseReaderData.LastCheckUpdates.ToFormatString());
            lssf.Guid = Сrypto.Encrypt(licenseReaderData.Guid);
            lssf.WrongTimeCntr = Сrypto.Encrypt(licenseReaderData.WrongTimeCntr.ToString(System.Globalization.CultureInfo.InvariantCulture));
            lssf.LicenseName = Сrypto.Encrypt(licenseReaderData.LicenseName);
            // The record's array is indexed by the data's length, so it must already be at least
            // that long.
            for (int i = 0; i < licenseReaderData.WrongTimeDevices.Length; i++)
                lssf.WrongTimeDevices[i] = Сrypto.Encrypt(licenseReaderData.WrongTimeDevices[i].ToString(System.Globalization.CultureInfo.InvariantCulture));
            Сrypto.SaveFile(licenseConfigPath, lssf);
        }
    }
    public class LicenseKeyFiles
    {
        string[] fullPathKeys;
        public LicenseKeyFiles(string fullPathKey)
        {
            this.fullPathKeys = new[] { fullPathKey };
        }
        public LicenseKeyFiles(string[] fullPathKeys)
        {
            this.fullPathKeys = fullPathKeys;
        }
        /// <summary>
        /// Returns at the first path that exists; an empty array gives false, and File.Exists gives
        /// false for null or invalid paths instead of throwing.
        /// </summary>
        public bool AnyKeyExists()
        {
            var keys = this.fullPathKeys;
            for (int i = 0; i < keys.Length; i++)
            {
                if (System.IO.File.Exists(keys[i]))
                    return true;
            }
            return false;
        }
    }
}
