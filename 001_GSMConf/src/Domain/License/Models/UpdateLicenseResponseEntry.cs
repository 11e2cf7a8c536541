using System;
using GSMConf.Domain.Annotations;
using Newtonsoft.Json;

namespace GSMConf.Domain.License.Models
{
    [Serializable]
    public class UpdateLicenseResponseEntry
    {
        [JsonProperty("license_id")]
        public int LicenseId { get; set; }

        [JsonProperty("status")]
        public LicenseUpdateStatus Status { get; set; }

        [JsonProperty("license_content")]
        [NotNull]
        public byte[] LicenseContent { get; set; }

        /// <summary>
        /// Nullable, so a missing or null license_date stays null instead of DateTime.MinValue.
        /// </summary>
        [JsonProperty("license_date")]
        public DateTime? LicenseDate { get; set; }
    }
}
