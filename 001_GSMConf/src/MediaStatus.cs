/*
 * Media modes with explicit values 0, 1, 2 and 4, with no member for 3; each carries a
 * DescriptionResource key into ResourceEnum for its display text.
 */
using System.Windows.Forms;

public enum MediaStatus : int
{
    [GSMConf.Domain.DescriptionResource(typeof(GSMConf.ResourceEnum), "MediaStatus_MEDIAMODE_0")]
    MEDIAMODE_0 = 0,
    [GSMConf.Domain.DescriptionResource(typeof(GSMConf.ResourceEnum), "MediaStatus_MEDIAMODE_1")]
    MEDIAMODE_1 = 1,
    [GSMConf.Domain.DescriptionResource(typeof(GSMConf.ResourceEnum), "MediaStatus_MEDIAMODE_2")]
    MEDIAMODE_2 = 2,
    [GSMConf.Domain.DescriptionResource(typeof(GSMConf.ResourceEnum), "MediaStatus_MEDIAMODE_4")]
    MEDIAMODE_4 = 4
}
