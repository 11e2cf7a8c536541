namespace GSMConf.Domain
{
    public static class AppConfigConstant
    {
        /// <summary>Name of the settings file in the application data folder.</summary>
        public const string AppJsonName = "appsettings.json";
    }
}
