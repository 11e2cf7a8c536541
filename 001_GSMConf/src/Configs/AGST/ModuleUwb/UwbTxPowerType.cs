/*
 * Maps ten UWB transmit power settings to the consecutive values 0 to 9, each with a localized
 * caption key from ResourceEnum.
 */
using GSMConf.Domain;

namespace GSMConf.Configs.AGST.ModuleUwb;

public enum UwbTxPowerType
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbTxPowerType_UWB_TX_POWER_0))]
    UWB_TX_POWER_0 = 0,
    /// <summary>
    /// The stored value is a position in this list, not the figure written in the name. For
    /// example, UWB_TX_POWER_3_5 holds 1, UWB_TX_POWER_14 holds 4 and UWB_TX_POWER_30_5 holds 9, so
    /// the value must come from casting the member and never from its name.
    /// </summary>
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbTxPowerType_UWB_TX_POWER_3_5))]
    UWB_TX_POWER_3_5 = 1,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbTxPowerType_UWB_TX_POWER_7))]
    UWB_TX_POWER_7 = 2,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbTxPowerType_UWB_TX_POWER_10_5))]
    UWB_TX_POWER_10_5 = 3,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbTxPowerType_UWB_TX_POWER_14))]
    UWB_TX_POWER_14 = 4,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbTxPowerType_UWB_TX_POWER_17))]
    UWB_TX_POWER_17 = 5,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbTxPowerType_UWB_TX_POWER_20_5))]
    UWB_TX_POWER_20_5 = 6,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbTxPowerType_UWB_TX_POWER_24))]
    UWB_TX_POWER_24 = 7,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbTxPowerType_UWB_TX_POWER_27_5))]
    UWB_TX_POWER_27_5 = 8,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbTxPowerType_UWB_TX_POWER_30_5))]
    UWB_TX_POWER_30_5 = 9
}
