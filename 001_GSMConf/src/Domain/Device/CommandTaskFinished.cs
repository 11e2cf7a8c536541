namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Called with a single command once its reply is in.
    /// </summary>
    public delegate void CommandTaskFinished(CommandEntry command);
}
