namespace GSMConf.Domain.Configs.Enums
{
    /// <summary>
    /// Condition of a button event (EVENTCONDITION; the button is a DeviceInputsFlags member).
    /// </summary>
    public enum ConditionsButton
    {
        /// <summary>
        /// Кнопка отпущена
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.ConditionsButton_CB_RELEASED))]
        CB_RELEASED = 0,

        /// <summary>
        /// Кнопка нажата
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.ConditionsButton_CB_PRESSED))]
        CB_PRESSED = 1,
    }
}
