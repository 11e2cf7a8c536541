/*
 * Result of a license update attempt. Unknown is 0 and so the default, followed by Updated,
 * NoUpdates and Failed, each with a lowercase text form.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace GSMConf.Domain.License.Models;

[Serializable]
[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum UpdateLicenseResult
{
    [EnumMember(Value = "unknown")]
    Unknown,

    [EnumMember(Value = "updated")]
    Updated,

    [EnumMember(Value = "no_updates")]
    NoUpdates,

    [EnumMember(Value = "failed")]
    Failed
}
