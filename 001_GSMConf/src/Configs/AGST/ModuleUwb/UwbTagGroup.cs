/*
 * Names three UWB tag groups with the values 251, 252 and 253, each captioned through
 * ResourceEnum; no other value has a named member here.
 */
using GSMConf.Domain;

namespace GSMConf.Configs.AGST.ModuleUwb;

public enum UwbTagGroup
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbTagGroup_TAG_GROUP_AGROMACHINERY))]
    TAG_GROUP_AGROMACHINERY = 251,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbTagGroup_TAG_GROUP_QUARYMACHINERY))]
    TAG_GROUP_QUARYMACHINERY = 252,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbTagGroup_TAG_GROUP_HUMAN))]
    TAG_GROUP_HUMAN = 253
}
