namespace GSMConf.Domain.Configs.Enums
{
    /// <summary>
    /// Id of a CAN counter parameter (CANLONGPARAM).
    /// </summary>
    public enum LongParamID
    {
        lifeHour = 1,
        engOilPres = 2,
        toMotTemp = 3,
        engWorkHour = 4,
        tripDist = 5,
    }
}
