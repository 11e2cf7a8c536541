namespace GSMConf.Domain.Configs.Enums
{
    /// <summary>
    /// Flags of the device (EVENTTYPE of a flag event, EVENTFLAG, ECONOMYFLAG, MOTIONFLAGSOURCE),
    /// numbered after the inputs (AgstDeviceInputs). 9, 10 and 24 are the server connection
    /// flags, which the motion settings do not offer as a source. The events page shows a flag as
    /// its number followed by the text after the '-' of its description.
    /// </summary>
    public enum AgstDeviceFlags
    {
        /// <summary>
        /// Программный флаг 8
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG8))]
        DF_FLAG8 = 8,

        /// <summary>
        /// Флаг связи с сервером 1
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_SERVER1))]
        DF_SERVER1 = 9,

        /// <summary>
        /// Флаг связи с сервером 2
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_SERVER2))]
        DF_SERVER2 = 10,

        /// <summary>
        /// Программный флаг 11
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG11))]
        DF_FLAG11 = 11,

        /// <summary>
        /// Программный флаг 12
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG12))]
        DF_FLAG12 = 12,

        /// <summary>
        /// Программный флаг 13
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG13))]
        DF_FLAG13 = 13,

        /// <summary>
        /// Программный флаг 14
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG14))]
        DF_FLAG14 = 14,

        /// <summary>
        /// Программный флаг 15
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG15))]
        DF_FLAG15 = 15,

        /// <summary>
        /// Программный флаг 16
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG16))]
        DF_FLAG16 = 16,

        /// <summary>
        /// Программный флаг 17
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG17))]
        DF_FLAG17 = 17,

        /// <summary>
        /// Программный флаг 18
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG18))]
        DF_FLAG18 = 18,

        /// <summary>
        /// Программный флаг 19
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG19))]
        DF_FLAG19 = 19,

        /// <summary>
        /// Программный флаг 20
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG20))]
        DF_FLAG20 = 20,

        /// <summary>
        /// Программный флаг 21
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG21))]
        DF_FLAG21 = 21,

        /// <summary>
        /// Программный флаг 22
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG22))]
        DF_FLAG22 = 22,

        /// <summary>
        /// Программный флаг 23
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG23))]
        DF_FLAG23 = 23,

        /// <summary>
        /// Флаг связи с сервером 3
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_SERVER3))]
        DF_SERVER3 = 24,

        /// <summary>
        /// Программный флаг 25
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG25))]
        DF_FLAG25 = 25,

        /// <summary>
        /// Программный флаг 26
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG26))]
        DF_FLAG26 = 26,

        /// <summary>
        /// Программный флаг 27
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG27))]
        DF_FLAG27 = 27,

        /// <summary>
        /// Программный флаг 28
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG28))]
        DF_FLAG28 = 28,

        /// <summary>
        /// Программный флаг 29
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG29))]
        DF_FLAG29 = 29,

        /// <summary>
        /// Программный флаг 30
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG30))]
        DF_FLAG30 = 30,

        /// <summary>
        /// Программный флаг 31
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDeviceFlags_DF_FLAG31))]
        DF_FLAG31 = 31,
    }
}
