using System;
using GSMConf.Domain;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// One command for the device: command is the text sent ("GALIAS;", "ALIAS=x;"), baseCommand
    /// the setting's command name the reply is matched by, reply what came back.
    /// </summary>
    public class CommandEntry
    {
        public string baseCommand;

        public string command;

        public CommandReplyEntry reply;

        public bool isStatusCmd;

        public bool NotProfileCmd;

        public bool isHEX;

        /// <summary>
        /// Item of the list property the command belongs to.
        /// </summary>
        public int? index;

        public CommandReflectionHelper helper;

        public DependencyCmdAttribute DependencyCmdAttribute;

        public CommandSource cmdSource;

        /// <summary>
        /// Sent as plain text instead of an AGTP packet.
        /// </summary>
        public bool isLegacyCommand;

        /// <summary>
        /// The reply is binary data, not "command=value".
        /// </summary>
        public bool isBinAnswer;

        public DateTime time;

        /// <summary>
        /// Second name of the setting: a profile line may name it under either.
        /// </summary>
        public string secCommand;

        /// <summary>
        /// Left out when the device is queried.
        /// </summary>
        public bool noQueriedCmd;

        /// <summary>
        /// False once the device has answered that it has no such command.
        /// </summary>
        public bool IsSupported()
        {
            return reply?.status != CommandResult.NOT_EXISTS;
        }
    }
}
