namespace GSMConf.Domain
{
    /// <summary>
    /// Names and file extensions shared by the configurator's forms.
    /// </summary>
    public static class ConfiguratorTypeConstant
    {
        /// <summary>Prefix of the main window title and of the version line in support reports.</summary>
        public const string MainFormConf = "GSMConf ";

        /// <summary>Registry key of the application under HKEY_CURRENT_USER.</summary>
        public const string NameConf = "GSMConf";

        /// <summary>Folder name of the application in the user's documents and application data.</summary>
        public const string NameFolderConf = "GSMConf";

        public const string FormatProfile = ".atg";

        public const string FormatBin = ".bin";

        public const string FormatDbfPassword = ".dbf";

        public const string ToolTipNtp = "NTP server: domain name or IP address";
    }
}
