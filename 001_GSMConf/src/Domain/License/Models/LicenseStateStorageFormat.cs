/*
 * Mirrors each LicenseReaderData field as a string, or a string array for the devices, so the
 * whole state can be stored as JSON text. The dates, the update result and the counter are all
 * kept as text, and this class does no parsing or validation of them. Because of the JsonProperty
 * attributes, Json.NET includes these internal properties even though they are not public.
 */
using System;
using GSMConf.Domain.Annotations;
using Newtonsoft.Json;

namespace GSMConf.Domain.License.Models
{
    [Serializable]
    internal class LicenseStateStorageFormat
    {
        private string lastSuccessSession;

        /// <summary>
        /// The stored keys prm1 to prm8 do not reveal the field names. Renaming a C# property is
        /// harmless, but changing a JsonProperty name stops files written earlier from loading that
        /// value.
        /// </summary>
        [JsonProperty("prm1")]
        [NotNull]
        internal string LastSuccessSession
        {
            get { return lastSuccessSession; }
            set { lastSuccessSession = value; }
        }

        private string lastUpdateCheckingResult;

        [JsonProperty("prm2")]
        [NotNull]
        internal string LastUpdateCheckingResult
        {
            get { return lastUpdateCheckingResult; }
            set { lastUpdateCheckingResult = value; }
        }

        private string lastLicenseUpdated;

        [JsonProperty("prm3")]
        [NotNull]
        internal string LastLicenseUpdated
        {
            get { return lastLicenseUpdated; }
            set { lastLicenseUpdated = value; }
        }

        private string lastCheckUpdates;

        [JsonProperty("prm4")]
        [NotNull]
        internal string LastCheckUpdates
        {
            get { return lastCheckUpdates; }
            set { lastCheckUpdates = value; }
        }

        private string guid;

        [JsonProperty("prm5")]
        [NotNull]
        internal string Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        private string wrongTimeCntr;

        [JsonProperty("prm6")]
        [NotNull]
        internal string WrongTimeCntr
        {
            get { return wrongTimeCntr; }
            set { wrongTimeCntr = value; }
        }

        /// <summary>
        /// Starts as ten nulls, the same length as LicenseReaderData.WRONG_TIME_CNTR_MAX_VAL; an
        /// array read from prm7 replaces it and can be any length.
        /// </summary>
        private string[] wrongTimeDevices = new string[10];

        [JsonProperty("prm7")]
        [NotNull]
        internal string[] WrongTimeDevices
        {
            get { return wrongTimeDevices; }
            set { wrongTimeDevices = value; }
        }

        private string licenseName;

        [JsonProperty("prm8")]
        [NotNull]
        internal string LicenseName
        {
            get { return licenseName; }
            set { licenseName = value; }
        }
    }
}
