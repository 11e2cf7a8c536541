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

        internal int ServerAddressCount => _serverAddresses.Length;

        /// <summary>
        /// idx must be in 0..ServerAddressCount-1, or the array index throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal string ServerAddress(int idx)
        {
            return Extensions.Decrypt(_serverAddresses[idx], Deobfuscator);
        }
    }
}
