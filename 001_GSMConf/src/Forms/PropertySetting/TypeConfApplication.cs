/*
 * Application build choice: STABLE (0) or BETA (1), each captioned from ResourceEnum.
 */
using GSMConf.Domain;

namespace GSMConf.Forms.PropertySetting;

public enum TypeConfApplication
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.TypeConfApplication_STABLE))]
    STABLE = 0,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.TypeConfApplication_BETA))]
    BETA = 1
}
