/*
 * Enumerates eleven Wi-Fi stages with the values 0 to 10. They run from off, through on, working,
 * configuration and network search, to server connection, sending and a received answer. Each
 * stage has a caption key in ResourceEnum.
 */
using GSMConf.Domain;

namespace GSMConf.Configs.AGST;

public enum WIFIStages
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.WIFIStages_STAGE_WIFI_OFF))]
    STAGE_WIFI_OFF = 0,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.WIFIStages_STAGE_WIFI_ON))]
    STAGE_WIFI_ON = 1,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.WIFIStages_STAGE_WIFI_WORKING))]
    STAGE_WIFI_WORKING = 2,
    /// <summary>
    /// Values 3 and 4 cover configuration and sit between the on and working stages (1, 2) and
    /// network search (5); the numbers follow the order of the names.
    /// </summary>
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.WIFIStages_STAGE_WIFI_CONFIG_STARTED))]
    STAGE_WIFI_CONFIG_STARTED = 3,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.WIFIStages_STAGE_WIFI_CONFIG_ENTERED))]
    STAGE_WIFI_CONFIG_ENTERED = 4,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.WIFIStages_STAGE_WIFI_NET_SEARCHING))]
    STAGE_WIFI_NET_SEARCHING = 5,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.WIFIStages_STAGE_WIFI_NET_PRESENT))]
    STAGE_WIFI_NET_PRESENT = 6,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.WIFIStages_STAGE_WIFI_NET_ON))]
    STAGE_WIFI_NET_ON = 7,
    /// <summary>
    /// Stages 8 to 10 cover the server exchange in order: connected, then sent, then answer
    /// received.
    /// </summary>
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.WIFIStages_STAGE_WIFI_SERVER_CONNECTED))]
    STAGE_WIFI_SERVER_CONNECTED = 8,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.WIFIStages_STAGE_WIFI_SERVER_SENT))]
    STAGE_WIFI_SERVER_SENT = 9,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.WIFIStages_STAGE_WIFI_ANSWER_RECEIVED))]
    STAGE_WIFI_ANSWER_RECEIVED = 10
}
