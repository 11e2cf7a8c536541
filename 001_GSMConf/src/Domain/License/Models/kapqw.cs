/*
 * Defines the JSON body of a check-for-license-updates request: a server identifier plus one entry
 * per license carrying its id and date. The JSON names use snake_case.
 */
using System;
using System.Collections.Generic;
using GSMConf.Domain.Annotations;
using Newtonsoft.Json;

namespace GSMConf.Domain.License.Models
{
    [Serializable]
    public class CheckLicensesUpdatesRequest
    {
        [JsonProperty("server_id")]
        [NotNull]
        public string ServerId { get; set; }

        [JsonProperty("licenses")]
        [NotNull]
        public List<CheckLicenseUpdatesRequest> Licenses { get; set; }
    }

    [Serializable]
    public class CheckLicenseUpdatesRequest
    {
        [JsonProperty("license_id")]
        public int LicenseId { get; set; }

        [JsonProperty("license_date")]
        public double LicenseDate { get; set; }
    }
}
