/*
 * Auto-update setting: OFF (0), STABLE (1) or BETA (2), each with a ResourceEnum caption.
 */
using GSMConf.Domain;

namespace GSMConf.Forms.PropertySetting;

public enum TypeAutoUpdate
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.TypeAutoUpdate_OFF))]
    OFF = 0,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.TypeAutoUpdate_STABLE))]
    STABLE = 1,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.TypeAutoUpdate_BETA))]
    BETA = 2
}
