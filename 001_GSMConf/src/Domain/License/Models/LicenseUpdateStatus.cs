/*
 * Outcome of a license update: Updated (0) or NoUpdates (1), with the text forms "updated" and
 * "no_updates".
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace GSMConf.Domain.License.Models;

[Serializable]
[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum LicenseUpdateStatus
{
    [EnumMember(Value = "updated")]
    Updated,

    [EnumMember(Value = "no_updates")]
    NoUpdates
}
