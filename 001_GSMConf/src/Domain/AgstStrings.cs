namespace GSMConf.Domain
{
    public static class AgstStrings
    {
        /// <summary>
        /// Marks a line of the command list whose command the device did not answer.
        /// </summary>
        public const string AnswerNotReceived = "(no answer)";
    }
}
