namespace GSMConf.Domain.Configs.Enums
{
    /// <summary>
    /// Condition of a flag event (EVENTCONDITION) and the flag state of the motion settings
    /// (MOTIONFLAGSTATE).
    /// </summary>
    public enum ConditionsFlag
    {
        /// <summary>
        /// Флаг снят
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.ConditionsFlag_CF_RESET))]
        CF_RESET = 0,

        /// <summary>
        /// Флаг установлен
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.ConditionsFlag_CF_SET))]
        CF_SET = 1,
    }
}
