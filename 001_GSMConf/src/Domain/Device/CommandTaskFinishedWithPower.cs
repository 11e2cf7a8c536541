using GSMConf.Domain.Configs;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Called with a single command and the power source its reply is about.
    /// </summary>
    public delegate void CommandTaskFinishedWithPower(CommandEntry command, PowerSrc type);
}
