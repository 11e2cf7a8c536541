using GSMConf.Domain;

namespace GSMConf.Configs.AGST.ModuleUwb;

/// <summary>
/// Типы сохранения записи база-тег
/// </summary>
public enum UwbSaveTagGroup
{
    /// <summary>
    /// 254 is not UwbTagGroup.TAG_GROUP_HUMAN, which is 253, so the two do not convert into each
    /// other by value.
    /// </summary>
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.UwbSaveTagGroup_TAG_GROUP_HUMAN))]
    TAG_GROUP_HUMAN = 254
}
