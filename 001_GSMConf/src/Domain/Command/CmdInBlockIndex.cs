namespace GSMConf.Domain.Command
{
    /// <summary>
    /// Place of a command inside a settings block.
    /// </summary>
    public enum CmdInBlockIndex
    {
        Control = 1,
    }
}
