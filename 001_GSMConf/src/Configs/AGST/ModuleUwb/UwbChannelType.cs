/*
 * Lists the UWB channel choices 1 to 6, each with a localized caption key from ResourceEnum.
 */
using GSMConf.Domain;

namespace GSMConf.Configs.AGST.ModuleUwb;

public enum UwbChannelType
{
    /// <summary>
    /// Numbering starts at 1, not 0, so default(UwbChannelType) is 0, and 0 matches no named
    /// channel.
    /// </summary>
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbChannelType_UWB_CHANNEL_1))]
    UWB_CHANNEL_1 = 1,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbChannelType_UWB_CHANNEL_2))]
    UWB_CHANNEL_2 = 2,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbChannelType_UWB_CHANNEL_3))]
    UWB_CHANNEL_3 = 3,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbChannelType_UWB_CHANNEL_4))]
    UWB_CHANNEL_4 = 4,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbChannelType_UWB_CHANNEL_5))]
    UWB_CHANNEL_5 = 5,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbChannelType_UWB_CHANNEL_6))]
    UWB_CHANNEL_6 = 6
}
