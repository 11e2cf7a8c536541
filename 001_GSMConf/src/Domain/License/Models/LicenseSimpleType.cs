/*
 * Two license kinds, Unlimited (0) and List (1). Each has a ResourceEnum caption and a text form
 * equal to its name.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;


namespace GSMConf.Domain.License.Models;

[Serializable]
[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum LicenseSimpleType
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.LicenseSimpleType_Unlimited))]
    [EnumMember(Value = "Unlimited")]
    Unlimited,

    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.LicenseSimpleType_List))]
    [EnumMember(Value = "List")]
    List
}
