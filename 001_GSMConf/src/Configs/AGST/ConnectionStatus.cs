/*
 * Three-state result where NotEstablished is 0 and so the default; Error uses -1, which relies on
 * the signed int underlying type.
 */
using GSMConf.Domain;

namespace GSMConf.Configs.AGST;

public enum ConnectionStatus
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.ConnectionStatus_NotEstablished))]
    NotEstablished = 0,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.ConnectionStatus_Success))]
    Success = 1,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.ConnectionStatus_Error))]
    Error = -1
}
