namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Where a command's reply came from.
    /// </summary>
    public enum CommandSource
    {
        Chat,
        Profile,
    }
}
