using System;
using Newtonsoft.Json;

namespace GSMConf.Domain.License.Models
{
    [Serializable]
    public class GetAccessTokenResponse
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        /// <summary>
        /// RefreshToken is left out, so logging this object never writes it.
        /// </summary>
        public override string ToString() => nameof(AccessToken) + ": " + AccessToken + ", expires_in: " + ExpiresIn;
    }
}
