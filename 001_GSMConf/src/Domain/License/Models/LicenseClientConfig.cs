namespace GSMConf.Domain.License.Models
{
    internal class LicenseClientConfig
    {
        private readonly string[] _serverAddresses =
        {
            "aHR0cHM6Ly9saWNlbnNlLmF1dG9ncmFwaC5pbw==",
            "aHR0cHM6Ly9saWNlbnNlLi5ncmFwaHNvZnQuY29t"
        };

        private const int Deobfuscator = 47290;

        private readonly string _serverAddress;

        /// <summary>
        /// The licence server is the one the settings name; the addresses above are not used.
        /// </summary>
        internal LicenseClientConfig(string serverAddress)
        {
            _serverAddress = serverAddress;
        }

        internal int ServerAddressCount => 1;

        internal string ServerAddress(int idx)
        {
            return _serverAddress;
        }
    }
}
