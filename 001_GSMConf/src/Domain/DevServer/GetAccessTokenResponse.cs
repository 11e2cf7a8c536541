using Newtonsoft.Json;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Ответ сервера на gettoken и refreshtoken
/// </summary>
public class GetAccessTokenResponse
{
    [JsonProperty("access_token")]
    public string AccessToken { get; set; }

    [JsonProperty("refresh_token")]
    public string RefreshToken { get; set; }
}
