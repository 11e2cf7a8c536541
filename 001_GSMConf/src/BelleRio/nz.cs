using GSMConf.Domain.License.Models;
using GSMConf.Domain.MyExtention;
namespace BelleRio
{
    /// <summary>
    /// Reads and writes each key's stored state at that key's LicenseConfigPath.
    /// </summary>
    class LicenseStateStorage
    {
        internal void Load(System.Collections.Generic.List<po> licenseKeys)
        {
            foreach (var licenseKey in licenseKeys)
                Load(licenseKey);
        }
        internal void Load(po licenseKey)
        {
            var licenseReaderData = licenseKey.fxf;
            var licenseConfigPath = licenseKey.fxd.LicenseConfigPath;
            // Any exception here sends every field to the defaults below, overwriting fields
            // already assigned. That includes a missing file, an unparsable date, number or enum
            // name, and a stored WrongTimeDevices array shorter than the in-memory one.
            try
            {
                var lssf = mf.cnc<LicenseStateStorageFormat>(licenseConfigPath);
                licenseReaderData.LastSuccessSession = System.DateTime.Parse(mf.cnc(lssf.LastSuccessSession), System.Globalization.CultureInfo.InvariantCulture);
                licenseReaderData.LastUpdateCheckingResult = (UpdateLicenseResult)System.Enum.Parse(typeof(UpdateLicenseResult), mf.cnc(lssf.LastUpdateCheckingResult));
                licenseReaderData.LastLicenseUpdated = System.DateTime.Parse(mf.cnc(lssf.LastLicenseUpdated), System.Globalization.CultureInfo.InvariantCulture);
                licenseReaderData.LastCheckUpdates = System.DateTime.Parse(mf.cnc(lssf.LastCheckUpdates), System.Globalization.CultureInfo.InvariantCulture);
                licenseReaderData.Guid = mf.cnc(lssf.Guid);
                licenseReaderData.WrongTimeCntr = int.Parse(mf.cnc(lssf.WrongTimeCntr), System.Globalization.CultureInfo.InvariantCulture);
                licenseReaderData.LicenseName = mf.cnc(lssf.LicenseName);
                for (int i = 0; i < licenseReaderData.WrongTimeDevices.Length; i++)
                    licenseReaderData.WrongTimeDevices[i] = int.Parse(mf.cnc(lssf.WrongTimeDevices[i]), System.Globalization.CultureInfo.InvariantCulture);
                // A blank stored name is rebuilt from the key's number, dealer and user, then
                // written back at once. If that Save throws, the catch block resets the state and
                // saves again.
                if (string.IsNullOrWhiteSpace(licenseReaderData.LicenseName))
                {
                    licenseReaderData.LicenseName = string.Format(afo.ftj(4321),
                        licenseKey.fxc.LicenseNumber, licenseKey.fxc.Dealer, licenseKey.fxc.User);
                    Save(licenseKey);
                }
            }
            catch (System.Exception)
            {
                licenseReaderData.LastSuccessSession = System.DateTime.MinValue;
                licenseReaderData.LastLicenseUpdated = System.DateTime.MinValue;
                licenseReaderData.LastCheckUpdates = System.DateTime.MinValue;
                licenseReaderData.LastUpdateCheckingResult = UpdateLicenseResult.Unknown;
                licenseReaderData.Guid = "";
                // The reset path starts WrongTimeCntr at 10, not 0. It then writes the defaults
                // back, replacing whatever file was there.
                licenseReaderData.WrongTimeCntr = 10;
                licenseReaderData.LicenseName = string.Format(afo.ftj(4321),
                    licenseKey.fxc.LicenseNumber, licenseKey.fxc.Dealer, licenseKey.fxc.User);
                for (int i = 0; i < licenseReaderData.WrongTimeDevices.Length; i++)
                    licenseReaderData.WrongTimeDevices[i] = 0;
                Save(licenseKey);
            }
        }
        internal void Save(po licenseKey)
        {
            var licenseReaderData = licenseKey.fxf;
            var licenseConfigPath = licenseKey.fxd.LicenseConfigPath;
            var lssf = new LicenseStateStorageFormat()
            {
                LastLicenseUpdated = mf.cnd(licenseReaderData.LastLicenseUpdated.ToFormatString()),
                LastSuccessSession = mf.cnd(licenseReaderData.LastSuccessSession.ToFormatString())
            };
            // ToString writes the enum member name, which is the form Enum.Parse reads back in
            // Load.
            lssf.LastUpdateCheckingResult = mf.cnd(licenseReaderData.LastUpdateCheckingResult.ToString());
            lssf.LastCheckUpdates = mf.cnd(licenseReaderData.LastCheckUpdates.ToFormatString());
            lssf.Guid = mf.cnd(licenseReaderData.Guid);
            lssf.WrongTimeCntr = mf.cnd(licenseReaderData.WrongTimeCntr.ToString(System.Globalization.CultureInfo.InvariantCulture));
            lssf.LicenseName = mf.cnd(licenseReaderData.LicenseName);
            for (int i = 0; i < licenseReaderData.WrongTimeDevices.Length; i++)
                lssf.WrongTimeDevices[i] = mf.cnd(licenseReaderData.WrongTimeDevices[i].ToString(System.Globalization.CultureInfo.InvariantCulture));
            mf.cnc(licenseConfigPath, lssf);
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
        /// Returns true as soon as one path exists, and false for an empty array. File.Exists
        /// returns false rather than throwing for null or malformed paths.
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
