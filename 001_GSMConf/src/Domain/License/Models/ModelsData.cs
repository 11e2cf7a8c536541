using System;
using Newtonsoft.Json;

namespace GSMConf.Domain.License.Models
{
    [Serializable]
    public class ModelsData
    {
        [JsonProperty("server_id")]
        public string ServerId { get; set; }

        [JsonProperty("license_id")]
        public int LicenseId { get; set; }

        /// <summary>
        /// Json.NET writes a byte[] as a base64 string and reads it back from one.
        /// </summary>
        [JsonProperty("server_license")]
        public byte[] LicenseBody { get; set; }
    }
}
