using GSMConf.Devices;

namespace GSMConf.Domain.Session
{
    public static partial class ApplicationParameter
    {
        /// <summary>
        /// The device last selected in the main window; events read its kind (mobile or not).
        /// </summary>
        public static IAGDevice LastDevice { get; set; }
    }
}
