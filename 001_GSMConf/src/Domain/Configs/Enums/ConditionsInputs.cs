namespace GSMConf.Domain.Configs.Enums
{
    /// <summary>
    /// Condition of an input event (EVENTCONDITION) and the input state of the motion settings
    /// (MOTIONINPUTSTATE).
    /// </summary>
    public enum ConditionsInputs
    {
        /// <summary>
        /// Вход неактивен
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.ConditionsInputs_CI_OFF))]
        CI_OFF = 0,

        /// <summary>
        /// Вход активен
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.ConditionsInputs_CI_ON))]
        CI_ON = 1,
    }
}
