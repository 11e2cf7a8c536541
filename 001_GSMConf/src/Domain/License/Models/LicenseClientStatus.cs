using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace GSMConf.Domain.License.Models;

/// <summary>
/// Members have implicit numbers 0 to 5; NotChecked is 0 and is therefore the default value.
/// </summary>
[Serializable]
[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum LicenseClientStatus
{
    [EnumMember(Value = "license_not_checked")]
    NotChecked,

    [EnumMember(Value = "license_not_found")]
    NotFound,

    [EnumMember(Value = "ok")]
    Ok,

    [EnumMember(Value = "prewarning")]
    PreWarning,

    [EnumMember(Value = "warning")]
    Warning,

    [EnumMember(Value = "blocked")]
    Blocked
}
