/*
 * Makes sure the device's debug stream set includes the required stream types. MakeCompliance
 * returns null when the config already supports them. Otherwise it merges the required flags into
 * AgstDebugConf, sends the resulting set command, and returns a DebugMessage describing the
 * outcome. On a non-success reply or an exception, the earlier stream types are restored, so the
 * merge survives only when the device reports success.
 */
using GSMConf.Configs.AGST;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.DebugExpansion;
using GSMConf.Domain.Device;
using System;
using System.Threading.Tasks;
using ChatContext = GSMConf.Domain.ChatContext;

namespace GSMConf.Controls.AuxiliaryUserControl.ComLogging
{
    public class DebugTypeCompliance
    {
        private readonly AgstDebugConf _agstDebugConf;
        private readonly DbgStreamsTypes _dbgStreamsTypes;
        private readonly IAGDevice _agDevice;

        public DebugTypeCompliance(AgstDebugConf agstDebugConf, DbgStreamsTypes dbgStreamsTypes, IAGDevice agDevice)
        {
            _agstDebugConf = agstDebugConf;
            _dbgStreamsTypes = dbgStreamsTypes;
            _agDevice = agDevice;
        }

        public async Task<DebugMessage> MakeCompliance()
        {
            if (IsSuportedStreams())
            {
                return null;
            }

            // Must come before AddStreamType, since after the merge no flags would still be
            // missing.
            var descriptionMessage = GetDescription();
            // Snapshot used to roll back the config on any failure path.
            var previousStreamsTypes = _agstDebugConf.dbgStreams.GetStreamsTypes();
            try
            {
                AddStreamType();
                var commandEntry = await EcexuteCommand();

                // A status other than success falls through to the rollback and warning below.
                // Exceptions go to the catch, including one raised when no reply comes back.
                if (commandEntry.reply.status == CommandResult.success)
                {
                    var debugMessage = new DebugMessage(string.Format(ResourceTextUI.DebugTypeCompliance_MakeCompliance_successfully, descriptionMessage),
                                                        isError: false);

                    return debugMessage;
                }
            }
            catch (Exception ex)
            {
                _agstDebugConf.dbgStreams.SetStreamsTypes(previousStreamsTypes);
                var debugMessage = new DebugMessage(string.Format(ResourceTextUI.DebugTypeCompliance_MakeCompliance_Exception, descriptionMessage),
                                                    ex);

                return debugMessage;
            }

            _agstDebugConf.dbgStreams.SetStreamsTypes(previousStreamsTypes);
            return new DebugMessage(string.Format(ResourceTextUI.DebugTypeCompliance_MakeCompliance_Warning, descriptionMessage),
                                    isError: false);
        }

        private bool IsSuportedStreams()
        {
            return _agstDebugConf.dbgStreams.IsSuportedStreams(_dbgStreamsTypes);
        }

        private void AddStreamType()
        {
            var streamsTypes = _agstDebugConf.dbgStreams.GetStreamsTypes();
            streamsTypes |= _dbgStreamsTypes;

            _agstDebugConf.dbgStreams.SetStreamsTypes(streamsTypes);
        }

        private string GetDescription()
        {
            var streamsTypes = _agstDebugConf.dbgStreams.GetStreamsTypes();
            // Keeps only the missing flags: required A|B with current A gives B, so the message
            // names just B.
            var deltaStreamTypes = _dbgStreamsTypes & ~streamsTypes;

            var descriptionNeedAddStreams = EnumHelper.GetFlagsDescription(deltaStreamTypes);

            return string.Join(", ", descriptionNeedAddStreams);
        }

        private async Task<CommandEntry> EcexuteCommand()
        {
            // Built from the config after AddStreamType has merged the flags into it.
            var commandLine = _agstDebugConf.GetDbgStreams(0, null, CommandWorkActions.set, false);
            return await _agDevice.chat.ProcessCommandBlocked(commandLine, 2, new ChatContext(), false);
        }
    }
}
