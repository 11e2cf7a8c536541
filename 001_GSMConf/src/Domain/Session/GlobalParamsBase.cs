namespace GSMConf.Domain.Session
{
    /// <summary>
    /// Process-wide switches shared by the main form and the services it starts.
    /// </summary>
    public class GlobalParamsBase
    {
        /// <summary>
        /// Set from the main menu: while on, automatic (not manual) internet updates are skipped.
        /// </summary>
        public static bool IsBlockingInternetUpdates { get; set; }
    }
}
