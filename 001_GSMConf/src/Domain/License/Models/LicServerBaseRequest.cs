using System;
using Newtonsoft.Json;

namespace GSMConf.Domain.License.Models
{
    [Serializable]
    public class LicServerBaseRequest
    {
        [JsonProperty("server_id")]
        public string ServerId { get; set; }

        /// <summary>
        /// Sent as base_license_id, not the license_id key the other models use.
        /// </summary>
        [JsonProperty("base_license_id")]
        public int LicenseId { get; set; }
    }
}
