namespace GSMConf.Domain
{
    /// <summary>
    /// Separator with one space on each side, for example "A - B".
    /// </summary>
    public static class ButtonConstant
    {
        public const string HiphenWithSpace = " - ";
    }
}
