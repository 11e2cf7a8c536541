/*
 * License log operations Created, Updated and Deleted, with the implicit values 0 to 2.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace GSMConf.Domain.License.Models;

/// <summary>
/// Each member has a ResourceEnum caption, and its EnumMember value, such as "created", gives the
/// member's lowercase text form.
/// </summary>
[Serializable]
[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum LicenseLogOperation
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.LicenseLogOperation_Created))]
    [EnumMember(Value = "created")]
    Created,

    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.LicenseLogOperation_Updated))]
    [EnumMember(Value = "updated")]
    Updated,

    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.LicenseLogOperation_Deleted))]
    [EnumMember(Value = "deleted")]
    Deleted
}
