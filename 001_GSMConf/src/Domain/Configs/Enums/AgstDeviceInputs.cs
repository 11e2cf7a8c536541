namespace GSMConf.Domain.Configs.Enums
{
    /// <summary>
    /// Discrete inputs of the device, as the events, economy and motion settings choose them
    /// (EVENTTYPE of an input event, EVENTFLAG, ECONOMYFLAG, MOTIONINPUTSOURCE). Inputs and
    /// flags are numbered in one range, inputs first, so one lookup of both keeps every id
    /// apart; input n (1-based, as the discrete inputs number them) is id n - 1.
    /// </summary>
    public enum AgstDeviceInputs
    {
        /// <summary>
        /// Вход 1
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceInputs_DI_INPUT1))]
        DI_INPUT1 = 0,

        /// <summary>
        /// Вход 2
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceInputs_DI_INPUT2))]
        DI_INPUT2 = 1,

        /// <summary>
        /// Вход 3
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceInputs_DI_INPUT3))]
        DI_INPUT3 = 2,

        /// <summary>
        /// Вход 4
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceInputs_DI_INPUT4))]
        DI_INPUT4 = 3,

        /// <summary>
        /// Вход 5
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceInputs_DI_INPUT5))]
        DI_INPUT5 = 4,

        /// <summary>
        /// Вход 6
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceInputs_DI_INPUT6))]
        DI_INPUT6 = 5,

        /// <summary>
        /// Вход 7
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceInputs_DI_INPUT7))]
        DI_INPUT7 = 6,

        /// <summary>
        /// Вход 8
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceInputs_DI_INPUT8))]
        DI_INPUT8 = 7,
    }
}
