using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace GSMConf.Domain.FileManager.RemoteResourceLoadSystem
{
    /// <summary>
    /// Собирает систему обновления ресурсов с сервера файлов
    /// </summary>
    public class UpdaterRemoteResourceSystemFactory
    {
        private readonly ILogger _logger;
        private readonly ResourceFromUpdate[] _resources;
        private readonly bool _isUpdateResource;
        private readonly string _urlNamesFileRemote;
        private readonly string _urlResourceRemote;
        private readonly int _periodUpdateMs;
        private readonly Func<string[], Task<bool>> _questionHandler;

        /// <param name="isUpdateResource">Ресурсы только что перезаписаны новой версией программы и обновляются без вопроса</param>
        /// <param name="urlNamesFileRemote">Список файлов на сервере: по пути относительно urlResourceRemote в строке</param>
        /// <param name="questionHandler">Спрашивает пользователя, обновлять ли файлы с этими именами</param>
        public UpdaterRemoteResourceSystemFactory(ILogger logger, ResourceFromUpdate[] resources, bool isUpdateResource,
            string urlNamesFileRemote, string urlResourceRemote, int periodUpdateMs,
            Func<string[], Task<bool>> questionHandler)
        {
            _logger = logger;
            _resources = resources;
            _isUpdateResource = isUpdateResource;
            _urlNamesFileRemote = urlNamesFileRemote;
            _urlResourceRemote = urlResourceRemote;
            _periodUpdateMs = periodUpdateMs;
            _questionHandler = questionHandler;
        }

        public UpdaterRemoteResourceSystem Create()
        {
            return new UpdaterRemoteResourceSystem(_logger, _resources, _isUpdateResource, new Uri(_urlNamesFileRemote),
                new Uri(_urlResourceRemote), TimeSpan.FromMilliseconds(_periodUpdateMs), _questionHandler);
        }
    }
}
