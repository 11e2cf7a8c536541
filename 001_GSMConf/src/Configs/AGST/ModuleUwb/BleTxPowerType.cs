/*
 * Defines nine BLE transmit power levels with values 0 to 8. Each level carries a
 * DescriptionResource key in ResourceEnum, so the UI can show a localized caption instead of the
 * raw number.
 */
using GSMConf.Domain;

namespace GSMConf.Configs.AGST.ModuleUwb;

public enum BleTxPowerType
{
    /// <summary>
    /// Each stored value equals the digit at the end of the member name, so casting a raw 0 to 8
    /// gives the matching member; a value of 9 or more matches no named member.
    /// </summary>
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BleTxPowerType_BLE_TX_POWER_0))]
    BLE_TX_POWER_0 = 0,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BleTxPowerType_BLE_TX_POWER_1))]
    BLE_TX_POWER_1 = 1,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BleTxPowerType_BLE_TX_POWER_2))]
    BLE_TX_POWER_2 = 2,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BleTxPowerType_BLE_TX_POWER_3))]
    BLE_TX_POWER_3 = 3,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BleTxPowerType_BLE_TX_POWER_4))]
    BLE_TX_POWER_4 = 4,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BleTxPowerType_BLE_TX_POWER_5))]
    BLE_TX_POWER_5 = 5,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BleTxPowerType_BLE_TX_POWER_6))]
    BLE_TX_POWER_6 = 6,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BleTxPowerType_BLE_TX_POWER_7))]
    BLE_TX_POWER_7 = 7,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BleTxPowerType_BLE_TX_POWER_8))]
    BLE_TX_POWER_8 = 8
}
