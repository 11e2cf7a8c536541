/*
 * Defines the distance-calculation and conversion-method choices as integer enums whose zero
 * members, Disabled and Recommended, are their defaults; each member names a ResourceEnum
 * description key, and EnabledByCanBus is also tagged with MinVersion(3, AgstRecordsSettings) and
 * NeedCan.
 */
using GSMConf.Controls.AGSTControls;
using GSMConf.Domain;

namespace GSMConf.Configs.AGST;

public enum CalcDistanceMode
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CalcDistanceMode_Disabled))]
    Disabled = 0x00,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CalcDistanceMode_EnabledByCoordinates))]
    EnabledByCoordinates = 0x01,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CalcDistanceMode_EnabledByCanBus))]
    [MinVersion(3, typeof(AgstRecordsSettings))]
    [NeedCan]
    EnabledByCanBus = 0x02,
}

public enum ConvMethod
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.ConvMethod_Recommended))]
    Recommended = 0x00,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.ConvMethod_DeprecatedUndefined))]
    DeprecatedUndefined = 0x01,
}
