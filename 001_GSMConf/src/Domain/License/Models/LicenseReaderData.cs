/*
 * Holds in-memory license reader state: when the last successful session, the last update check
 * and the last license update happened, the result of that check, an identifier string, a license
 * name, and a wrong-time counter with a device array. The properties are plain getters and setters
 * with no validation, so callers must keep the counter within any limit.
 */
using System;

namespace GSMConf.Domain.License.Models
{
    internal class LicenseReaderData
    {
        /// <summary>
        /// Sets the length of WrongTimeDevices in the constructor; LicenseStateStorageFormat also
        /// sizes its device array to 10.
        /// </summary>
        internal const int WRONG_TIME_CNTR_MAX_VAL = 10;

        private DateTime lastSuccessSession;

        internal DateTime LastSuccessSession
        {
            get { return lastSuccessSession; }
            set { lastSuccessSession = value; }
        }

        private DateTime lastCheckUpdates;

        internal DateTime LastCheckUpdates
        {
            get { return lastCheckUpdates; }
            set { lastCheckUpdates = value; }
        }

        private UpdateLicenseResult lastUpdateCheckingResult;

        internal UpdateLicenseResult LastUpdateCheckingResult
        {
            get { return lastUpdateCheckingResult; }
            set { lastUpdateCheckingResult = value; }
        }

        private DateTime lastLicenseUpdated;

        internal DateTime LastLicenseUpdated
        {
            get { return lastLicenseUpdated; }
            set { lastLicenseUpdated = value; }
        }

        private string guid;

        internal string Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        private int wrongTimeCntr;

        internal int WrongTimeCntr
        {
            get { return wrongTimeCntr; }
            set { wrongTimeCntr = value; }
        }

        private int[] wrongTimeDevices;

        internal int[] WrongTimeDevices
        {
            get { return wrongTimeDevices; }
            set { wrongTimeDevices = value; }
        }

        private string licenseName;

        internal string LicenseName
        {
            get { return licenseName; }
            set { licenseName = value; }
        }

        internal LicenseReaderData()
        {
            // Elements start at zero; assigning a new array through the setter can change the
            // length away from WRONG_TIME_CNTR_MAX_VAL.
            this.WrongTimeDevices = new Int32[WRONG_TIME_CNTR_MAX_VAL];
        }
    }
}
