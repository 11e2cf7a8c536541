using System.Collections.Generic;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Команды устройства, отобранные для удаления
/// </summary>
public class OnlineDeviceCleaner
{
    public List<OnlineCommands> CommandForClean { get; }
    public OnlineDevice Device { get; }

    public OnlineDeviceCleaner(List<OnlineCommands> commandForClean, OnlineDevice device)
    {
        // A null list becomes empty, so ExecuteCleanCommand then changes nothing.
        CommandForClean = commandForClean ?? new List<OnlineCommands>();
        Device = device;
    }

    public void ExecuteCleanCommand()
    {
        foreach (var command in CommandForClean)
        {
            // Each selected command is removed from both the full and the new command lists.
            Device.fullCommands.Remove(command);
            Device.newCommands.Remove(command);
        }
    }
}
