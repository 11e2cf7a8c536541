/*
 * Answers device chat traffic from a stored profile, which it reads once through the transport and
 * caches, in place of talking to a live device. Each command is answered by looking up its base
 * command in the profile's command text. Module lists come from the profile's module section, with
 * a built-in resource profile as the fallback. File uploads and downloads always report not done.
 * GetProfileContent is the only member that reads the transport, so every other member shares one
 * cached profile.
 */
namespace GSMConf
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Domain;
    using Domain.Device;
    using Devices;
    using GSMConf;
    using GSMConf.Domain.USB;
    using Microsoft.Extensions.Logging;

    public class DeviceChatProfiler : DeviceChat
    {
        /// <summary>
        /// Stays null until a read returns data and parses, so an empty read is retried on the next
        /// call.
        /// </summary>
        private DeviceProfileContent profileContent;

        internal DeviceProfileContent ProfileContent
        {
            get
            {
                return this.profileContent;
            }
        }

        public DeviceChatProfiler(ILogger<DeviceChat> logger, InvokeContainer invoker, IDeviceTransport transport) : base(logger, invoker, transport)
        {
        }

        public override Task<IEnumerable<HardModule>> GetModulesListAsync(HashSet<int> supModules)
        {
            // Null when the transport returned nothing; the null-conditional then hands null
            // module content to ParseModulePacket.
            DeviceProfileContent deviceProfileContent = this.GetProfileContent();
            List<HardModule> modules = new List<HardModule>();
            try
            {
                // A false result is turned into an exception so that it reaches the same fallback
                // as any thrown error.
                if (!this.ParseModulePacket(deviceProfileContent?.ModulesContent, modules, supModules))
                {
                    throw new FileFormatException(ResourceTextUI.AgstDeviceChatProfiler_GetModulesListAsync_BinCorrupted);
                }
            }
            catch (Exception e)
            {
                // Only format failures are logged as errors; every other exception is logged at
                // debug level only.
                if (e is FileFormatException)
                {
                    logger.LogError(e.Message);
                }
                // The fallback profile goes only into the local variable, so commands still read
                // the cached device profile.
                deviceProfileContent = DeviceProfile.ParseProfileContent(ResourcesFiles.profile);
                if (!this.ParseModulePacket(deviceProfileContent?.ModulesContent, modules, supModules))
                {
                    logger.LogError(ResourceTextUI.AgstDeviceChatProfiler_GetModulesListAsync_FiledParseModule);
                }
                logger.LogDebug(e, GameProtocol.GameProtocol.Trace("c:*l?dcecgdb{ggcgqk;j;??kjmffcmee!ckqf$k;:=jmffkk+e!kmiingg+fimnfimkng*"), Array.Empty<object>());
            }
            return Task.FromResult<IEnumerable<HardModule>>(modules);
        }

        public override Task<bool> SendCommands(List<CommandEntry> commands, CancellationToken cancToken, ChatContext chatContext, Action<int> onSendCommand = null)
        {
            foreach (CommandEntry cmd in commands)
            {
                // Every command is answered, even after one fails; an empty list yields true
                // because All is true for no elements.
                cmd.cmdSource = CommandSource.Chat;
                this.AnswerFromProfile(cmd, cancToken);
            }
            return Task.FromResult<bool>(commands.All(cmd => cmd.reply.status == CommandResult.Ok));
        }

        protected override Task<bool> SendCommand(CommandEntry command, int timeoutSec, CancellationToken cancToken, ChatContext chatContext)
        {
            command.cmdSource = CommandSource.Chat;
            this.AnswerFromProfile(command, cancToken);
            return Task.FromResult<bool>(command.reply.status == CommandResult.Ok);
        }

        /// <summary>
        /// A profile holds no files: the transfer ends at once as not done.
        /// </summary>
        protected override Task<bool> SendFile(SendFileTaskEntry task)
        {
            // Cancels the task's own token, which ends the transfer for anything watching that
            // token.
            task.cancToken.Cancel();
            return Task.FromResult<bool>(false);
        }

        protected override Task<bool> DownloadAllFilesFromPath(GetAllFilesFromPathTaskEntry task)
        {
            // The caller still gets its callback on the UI thread, with an empty file list.
            invoker.mainForm.Invoke(new Action(() => task.onFinished?.Invoke(new List<TkFile>())));
            return Task.FromResult<bool>(false);
        }

        private void AnswerFromProfile(CommandEntry cmd, CancellationToken cancToken)
        {
            DeviceProfileContent deviceProfileContent = this.GetProfileContent();
            CommandEntry commandEntry = cmd;
            // TxError is the default, so every early return below leaves a failed reply.
            CommandReplyEntry reply = new CommandReplyEntry();
            reply.status = CommandResult.TxError;
            commandEntry.reply = reply;
            if (cancToken.IsCancellationRequested)
            {
                // A cancelled command is reported as ProfileNotFound, not as a transmit error.
                cmd.reply.status = CommandResult.ProfileNotFound;
                return;
            }
            if (deviceProfileContent == null)
            {
                return;
            }
            // The separator is the base command followed by a fixed suffix, so the text after it
            // starts the reply.
            string[] array = deviceProfileContent.CommandContent.Split(new string[]
            {
                cmd.baseCommand + GameProtocol.GameProtocol.Trace("`~;``{dcc")
            }, StringSplitOptions.None);
            // No match gives one part and a repeated match gives more than two; both leave
            // TxError.
            if (array.Length != 2)
            {
                return;
            }
            cmd.reply.status = CommandResult.Ok;
            // Split always returns at least one element, so First cannot throw; if there is no
            // ';', the rest of the text is the reply.
            cmd.reply.reply = array[1].Split(new char[]
            {
                ';'
            }).First<string>();
        }

        private DeviceProfileContent GetProfileContent()
        {
            if (this.profileContent == null)
            {
                // A single read of up to 1048576 bytes; the profile is cached only when this
                // returns data.
                byte[] array = this.transport.Read(1048576, false);
                if (array == null)
                {
                    return null;
                }
                this.profileContent = DeviceProfile.ParseProfileContent(array);
            }
            return this.profileContent;
        }
    }
}
