using GSMConf.Domain.Logger;
using GSMConf.Domain.Version;

namespace GSMConf.Domain.Session
{
    /// <summary>
    /// What the running program is: its configurator type, name and version (beta or not), its
    /// settings and its logger.
    /// </summary>
    public static partial class ApplicationParameter
    {
        private const string BetaMark = "beta";
        private const string BetaPostfix = " - Beta";

        private static string _productName;
        private static string _productVersion;
        private static AppConfig _applicationConfiguration;

        public static TypeConf TypeConfigurator { get; private set; }

        /// <summary>
        /// A beta build carries "beta" in its product version (such as "5.0.1.3-beta").
        /// </summary>
        public static bool IsBeta { get; private set; }

        public static VersionInformation Version { get; private set; }

        /// <summary>
        /// The settings, read from the settings file on first use.
        /// </summary>
        public static AppConfig ApplicationConfiguration
        {
            get => _applicationConfiguration ??= AppConfigurationManager.Load();
            set => _applicationConfiguration = value;
        }

        public static ApplicationLogger ApplicationLogger { get; set; }

        public static bool IsAdministrator => ApplicationConfiguration.IsAdministrator;

        public static void Initialize(TypeConf typeConf, string productName, string productVersion)
        {
            TypeConfigurator = typeConf;
            _productName = productName;
            _productVersion = productVersion;
            IsBeta = productVersion?.IndexOf(BetaMark, System.StringComparison.OrdinalIgnoreCase) >= 0;
            Version = VersionInformation.Parse(productVersion);
        }

        public static string GetApplicationName()
        {
            return _productName;
        }

        /// <summary>
        /// "5.0.1.3", with " - Beta" for a beta build.
        /// </summary>
        public static string GetApplicationVersionName()
        {
            return Version?.GetVersion() + (IsBeta ? BetaPostfix : string.Empty);
        }

        /// <summary>
        /// The product name and the full product version.
        /// </summary>
        public static string GetApplicationFullVersionName()
        {
            return $"{_productName} {_productVersion}";
        }
    }
}
