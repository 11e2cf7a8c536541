namespace AGgs
{
    /// <summary>
    /// Команды главной страницы устройства
    /// </summary>
    internal static class Consts
    {
        /// <summary>
        /// Reads the device clock; the device answers "RTCTIMER=unix seconds;".
        /// </summary>
        public const string AstMainDevTimeCmd = "GRTCTIMER;";

        public const string AstMainDevTimePageName = "MainDevTime";
    }
}
