/*
 * Status checks for online commands and devices: a command is running when its state equals
 * Running, and waiting when it is running but its response is not yet processing.
 */
using GSMConf.Domain;
using GSMConf.Domain.DevServer;
using System.Linq;
using System.Windows.Forms;

namespace GSMConf.Forms.RemoteDeviceConfiguration
{
    public static class RemoteDeviceRequestExtension
    {

        public static bool IsRunningCommand(this OnlineCommands command) => command.state == (int)OnlineCommands.OnlineCmdStates.Running;

        /// <summary>
        /// A running command still waits until the device has received it (processing).
        /// </summary>
        public static bool IsWaitingDeviceCommand(this OnlineCommands command)
         => command.state == (int)OnlineCommands.OnlineCmdStates.Running && command.StatusResponce != StatusResponce.processing;

        /// <summary>
        /// False for a device with no commands.
        /// </summary>
        public static bool AnyWaitingDeviceCommand(this OnlineDevice device) => device.fullCommands.Any(x => IsWaitingDeviceCommand(x));

    }
}
