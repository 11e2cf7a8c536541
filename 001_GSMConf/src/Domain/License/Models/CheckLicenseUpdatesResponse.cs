using System;
using System.Collections.Generic;
using GSMConf.Domain.Annotations;
using Newtonsoft.Json;

namespace GSMConf.Domain.License.Models
{
    [Serializable]
    public class CheckLicenseUpdatesResponse
    {
        /// <summary>
        /// NotNull is only an annotation; Json.NET still leaves ServerId or Licenses null when the
        /// reply omits the key.
        /// </summary>
        [JsonProperty("server_id")]
        [NotNull]
        public string ServerId { get; set; }

        [JsonProperty("licenses")]
        [NotNull]
        public List<UpdateLicenseResponseEntry> Licenses { get; set; }
    }
}
