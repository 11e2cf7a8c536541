/*
 * Two channel values, 0 and 1, each tied to a ResourceEnum description key.
 */
using System.Windows.Forms;

public enum ServerChannel : int
{
    [GSMConf.Domain.DescriptionResource(typeof(GSMConf.ResourceEnum), "ServerChannel_channel_0")]
    channel_0 = 0,
    [GSMConf.Domain.DescriptionResource(typeof(GSMConf.ResourceEnum), "ServerChannel_chanel_1")]
    chanel_1 = 1

}
