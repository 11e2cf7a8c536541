using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace GSMConf.Domain.License.Models;

/// <summary>
/// Members have implicit numbers 0 to 8; NotChecked is 0 and is therefore the default value.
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
    Blocked,

    [EnumMember(Value = "active")]
    Active,

    [EnumMember(Value = "end_of_test")]
    EndOfTest,

    [EnumMember(Value = "test")]
    Test
}
