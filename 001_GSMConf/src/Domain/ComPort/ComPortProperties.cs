namespace GSMConf.Domain.ComPort
{
    /// <summary>
    /// COM-порт системы и его описание
    /// </summary>
    public class ComPortProperties
    {
        public string PortName { get; set; }

        /// <summary>
        /// The device name Windows gives the port; empty where the system does not say.
        /// </summary>
        public string Description { get; set; }

        public string FullCom => string.IsNullOrEmpty(Description) ? PortName : $"{PortName} - {Description}";
    }
}
