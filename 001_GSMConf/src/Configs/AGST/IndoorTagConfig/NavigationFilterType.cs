/*
 * Lists the filter modes an indoor tag can use for navigation: Off (0), Median (1) and Minimum
 * (2), each with a caption key from ResourceEnum.
 */
using GSMConf.Domain;

namespace GSMConf.Configs.AGST.IndoorTagConfig;

public enum NavigationFilterType
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.NavigationFilterType_Off))]
    Off = 0,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.NavigationFilterType_Median))]
    Median = 1,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.NavigationFilterType_Minimum))]
    Minimum = 2
}
