namespace GSMConf.Domain
{
    /// <summary>
    /// Fixed pieces of text that log lines are built from.
    /// </summary>
    internal static class Strings
    {
        /// <summary>
        /// Separator of the licence numbers listed in one log line.
        /// </summary>
        internal const string Symbol_semicolon = "; ";
    }
}
