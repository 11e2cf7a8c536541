using System;
using Newtonsoft.Json;

namespace GSMConf.Domain.License.Models
{
    [Serializable]
    public class GetLicenseStatusResponse
    {
        [JsonProperty("license_status")]
        public LicenseClientStatus LicenseStatus { get; set; }

        [JsonProperty("status_message")]
        public string StatusMessage { get; set; }

        /// <summary>
        /// Not nullable: a reply without status_changed leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty("status_changed")]
        public DateTime StatusChanged { get; set; }

        [JsonProperty("servers_count")]
        public int ServersCount { get; set; }

        /// <summary>
        /// Defaults to true, so a reply without server_active_status counts as active.
        /// </summary>
        [JsonProperty("server_active_status")]
        public bool ServerActiveStatus { get; set; } = true;

        /// <summary>
        /// StatusMessage is left out of this text.
        /// </summary>
        public override string ToString() =>
            nameof(LicenseStatus) + ": " + LicenseStatus + ", " + 
            nameof(StatusChanged) + ": " + StatusChanged + ", " + 
            nameof(ServersCount) + ": " + ServersCount + ", " +
            nameof(ServerActiveStatus) + ": " + ServerActiveStatus;
    }
}
