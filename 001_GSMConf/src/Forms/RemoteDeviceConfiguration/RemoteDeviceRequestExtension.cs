using GSMConf.Domain;
using GSMConf.Domain.DevServer;
using System.Linq;
using System.Windows.Forms;

namespace GSMConf.Forms.RemoteDeviceConfiguration
{
    public static class RemoteDeviceRequestExtension
    {

        public static bool IsRunningCommand(this OnlineCommands command) => command.state == StateCommand.RUNING;

        /// <summary>
        /// A running command still waits until its response is Recived.
        /// </summary>
        public static bool IsWaitingDeviceCommand(this OnlineCommands command)
         => command.state == StateCommand.RUNING && command.StatusResponce != StatusResponce.Recived;

        /// <summary>
        /// False for a device with no commands.
        /// </summary>
        public static bool AnyWaitingDeviceCommand(this OnlineDevice device) => device.fullCommands.Any(x => IsWaitingDeviceCommand(x));

    }
}
