using System;

namespace GSMConf.Domain.License.Models
{
    /// <summary>
    /// The access token the licence server gave, with its expiry time in UTC (null when the
    /// server gave none).
    /// </summary>
    internal class LicenseClientCache
    {
        internal string AccessToken { get; set; }

        internal DateTime? ExpiresIn { get; set; }

        internal string RefreshToken { get; set; }

        /// <summary>
        /// True while there is a token and it has not expired.
        /// </summary>
        internal bool IsTemporality =>
            !string.IsNullOrWhiteSpace(AccessToken) && (ExpiresIn == null || ExpiresIn > DateTime.UtcNow);
    }
}
