using System.Threading.Tasks;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Domain
{
    /// <summary>
    /// Одна команда прибору с сообщением в журнал о её выполнении
    /// </summary>
    public class SimpleCommandProcessor
    {
        private const string SaveCommand = "SAVECONF;";

        private readonly string _command;
        private readonly string _description;
        private bool _isApplay;

        /// <param name="command">Команда, например "NAVFILTERSTAT=1;"</param>
        /// <param name="description">Сообщение в журнал при успешном выполнении</param>
        public SimpleCommandProcessor(string command, string description)
        {
            _command = command;
            _description = description;
        }

        /// <summary>
        /// Отправляет команду
        /// </summary>
        public async Task RunCommand(IDeviceChat chat, ILogger logger, ChatContext chatContext = null, uint secForTimeout = 5)
        {
            _isApplay = await Send(chat, logger, _command, chatContext, secForTimeout);
            if (_isApplay)
                logger.LogInformation(_description);
        }

        /// <summary>
        /// Отправляет команду и, если прибор её принял, сохраняет его настройки (SAVECONF)
        /// </summary>
        public async Task RunSave(IDeviceChat chat, ILogger logger, ChatContext chatContext, uint secForTimeout)
        {
            _isApplay = await Send(chat, logger, _command, chatContext, secForTimeout)
                        && await Send(chat, logger, SaveCommand, chatContext, secForTimeout);
            if (_isApplay)
                logger.LogInformation(_description);
        }

        /// <summary>
        /// Прибор принял команду при последнем запуске
        /// </summary>
        public bool IsApplay()
        {
            return _isApplay;
        }

        private static async Task<bool> Send(IDeviceChat chat, ILogger logger, string command, ChatContext chatContext, uint secForTimeout)
        {
            var entry = await chat.ProcessCommandBlocked(command, secForTimeout, chatContext ?? new ChatContext());
            if (entry?.reply == null)
            {
                logger.LogWarning("Прибор не ответил на команду {Command}", command);
                return false;
            }
            if (entry.reply.status != CommandResult.OK)
            {
                logger.LogWarning("Команда {Command} не выполнена: {Status}", command, entry.reply.status);
                return false;
            }
            return true;
        }
    }
}
