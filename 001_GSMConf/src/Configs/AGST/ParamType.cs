using GSMConf.Domain;

namespace GSMConf.Configs.AGST;

/// <summary>
/// Kind of parameter a CAN parameter service row (AgstCanServiceParam.typeParam) points at; 0 is a
/// cleared row.
/// </summary>
public enum ParamType
{
    [DescriptionResource(typeof(ResourceEnum), "ParamType_Level")]
    Level = 1,
    [DescriptionResource(typeof(ResourceEnum), "ParamType_Discret")]
    Discret = 2,
    [DescriptionResource(typeof(ResourceEnum), "ParamType_LongParam")]
    LongParam = 3
}
