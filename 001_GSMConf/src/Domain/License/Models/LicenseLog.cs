/*
 * Describes one license log entry as public fields: the license number, the operation, the simple
 * license type, when it happened and a free-text description. Newtonsoft.Json writes them under
 * the names given in the JsonProperty attributes.
 */
using System;
using Newtonsoft.Json;

namespace GSMConf.Domain.License.Models
{
    [Serializable]
    public class LicenseLog
    {
        [JsonProperty("LicenseNumber")]
        public int LicenseNumber;

        [JsonProperty("Operation")]
        public LicenseLogOperation Operation;

        [JsonProperty("LicenseSimpleType")]
        public LicenseSimpleType LicenseSimpleType;

        [JsonProperty("Date")]
        public DateTime Date;

        [JsonProperty("Description")]
        public string Description;

        /// <summary>
        /// The parameter order differs from the field order, with the date second and the
        /// description third.
        /// </summary>
        public LicenseLog(int licenseNumber, DateTime date, string description, LicenseLogOperation operation, LicenseSimpleType licenseSimpleType)
        {
            this.LicenseNumber = licenseNumber;
            this.Date = date;
            this.Operation = operation;
            this.LicenseSimpleType = licenseSimpleType;
            this.Description = description;
        }
    }
}
