namespace GSMConf.Domain.MyExtention
{
    /// <summary>
    /// Flags of a script status as the status table shows them.
    /// </summary>
    public static class BooleanTextFormating
    {
        public static string ToStatusYesNo(bool value)
        {
            return value ? GlobalText.Yes : GlobalText.No;
        }

        /// <summary>Whether the script runs: yes, or not.</summary>
        public static string ToStatusExecuted(bool value)
        {
            return value ? GlobalText.Yes : GlobalText.Not;
        }
    }
}
