/*
 * Two sound modes, Standart (0) and DangerZone (1), each captioned from ResourceEnum.
 */
using GSMConf.Domain;

namespace GSMConf.Configs.AGST.ModuleUwb;

public enum SoundModes
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.SoundModes_Standart))]
    Standart = 0,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.SoundModes_DangerZone))]
    DangerZone = 1
}
