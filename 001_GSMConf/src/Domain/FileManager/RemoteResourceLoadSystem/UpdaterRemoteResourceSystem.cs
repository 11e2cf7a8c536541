using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace GSMConf.Domain.FileManager.RemoteResourceLoadSystem
{
    /// <summary>
    /// Периодически сверяет локальные файлы ресурсов с сервером файлов и заменяет устаревшие.
    /// Файл устарел, если на сервере у него другой размер (Content-Length) или он новее (Last-Modified)
    /// локального. Обновление спрашивается у пользователя, кроме файлов, только что восстановленных
    /// из ресурсов программы. От чего пользователь отказался, больше не спрашивается до ручного запуска.
    /// </summary>
    public class UpdaterRemoteResourceSystem
    {
        private readonly ILogger _logger;
        private readonly ResourceFromUpdate[] _resources;
        private readonly Uri _urlNamesFileRemote;
        private readonly Uri _urlResourceRemote;
        private readonly TimeSpan _period;
        private readonly Func<string[], Task<bool>> _questionHandler;
        /// <summary>
        /// With buffered responses the five minutes cover each whole request, including reading the
        /// full file body.
        /// </summary>
        private readonly HttpClient _httpClient = new() { Timeout = TimeSpan.FromMinutes(5) };
        /// <summary>
        /// Names are compared ignoring case, the same way server lines are matched to local
        /// resources.
        /// </summary>
        private readonly HashSet<string> _declined = new(StringComparer.OrdinalIgnoreCase);
        private bool _isUpdateResource;
        private CancellationTokenSource _cancellation;

        public bool IsExecuted { get; private set; }

        internal UpdaterRemoteResourceSystem(ILogger logger, ResourceFromUpdate[] resources, bool isUpdateResource,
            Uri urlNamesFileRemote, Uri urlResourceRemote, TimeSpan period, Func<string[], Task<bool>> questionHandler)
        {
            _logger = logger;
            _resources = resources;
            _isUpdateResource = isUpdateResource;
            _urlNamesFileRemote = urlNamesFileRemote;
            _urlResourceRemote = urlResourceRemote;
            _period = period;
            _questionHandler = questionHandler;
        }

        /// <summary>
        /// Первая проверка сразу, затем раз в период
        /// </summary>
        public void StartUpdate(bool isManual)
        {
            IsExecuted = true;
            _cancellation = new CancellationTokenSource();
            // Not awaited. Execute logs each round's failure itself and swallows the cancellation.
            _ = Execute(isManual, _cancellation.Token);
        }

        public void StopUpdate()
        {
            IsExecuted = false;
            // Cancelling ends the delay or the running request, and the loop exits through
            // OperationCanceledException.
            _cancellation?.Cancel();
        }

        private async Task Execute(bool isManual, CancellationToken token)
        {
            try
            {
                while (!token.IsCancellationRequested)
                {
                    try
                    {
                        // A failed round is only logged. The loop still waits and tries again next
                        // period.
                        await UpdateResources(isManual, token);
                    }
                    catch (Exception e) when (e is not OperationCanceledException)
                    {
                        _logger.LogDebug(e, "Ошибка обновления ресурсов с {url}", _urlResourceRemote);
                    }

                    // Only the first round is manual, so the declined names are cleared once per
                    // start.
                    isManual = false;
                    await Task.Delay(_period, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        internal async Task UpdateResources(bool isManual, CancellationToken token)
        {
            if (isManual)
            {
                // A manual start asks again about files the user declined before.
                _declined.Clear();
            }

            var changed = new List<(ResourceFromUpdate resource, Uri uri)>();
            foreach (var (resource, uri) in await GetRemoteResources(token))
            {
                if (await IsChanged(resource, uri, token))
                {
                    changed.Add((resource, uri));
                }
            }

            // Restored files are never asked about. On the first round with _isUpdateResource, no
            // changed file is.
            var silent = changed.Where(x => x.resource.IsRecovery || _isUpdateResource).ToList();
            // Declined files are matched by file name only and are skipped until a manual start.
            var asked = changed.Except(silent).Where(x => !_declined.Contains(Path.GetFileName(x.resource.PathFile))).ToList();
            _isUpdateResource = false;

            string[] askedNames = asked.Select(x => Path.GetFileName(x.resource.PathFile)).ToArray();
            // One question covers all asked files. A refusal declines every one of them.
            if (asked.Count > 0 && !await _questionHandler(askedNames))
            {
                _declined.UnionWith(askedNames);
                asked.Clear();
            }

            // Silent files go first. A failed download throws and ends the rest of this round.
            foreach (var (resource, uri) in silent.Concat(asked))
            {
                await Download(resource, uri, token);
            }
        }

        /// <summary>
        /// Ресурсы, которые есть в списке сервера, с их адресами
        /// </summary>
        private async Task<List<(ResourceFromUpdate, Uri)>> GetRemoteResources(CancellationToken token)
        {
            using HttpResponseMessage response = await _httpClient.GetAsync(_urlNamesFileRemote, token);
            response.EnsureSuccessStatusCode();
            string list = await response.Content.ReadAsStringAsync();

            var result = new List<(ResourceFromUpdate, Uri)>();
            foreach (string line in list.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string remotePath = line.Trim();
                // Backslashes are turned into slashes, so a server path with either separator
                // gives its file name.
                string name = Path.GetFileName(remotePath.Replace('\\', '/'));
                // If two local resources share a file name, only the first is updated.
                ResourceFromUpdate resource = _resources.FirstOrDefault(r =>
                    string.Equals(Path.GetFileName(r.PathFile), name, StringComparison.OrdinalIgnoreCase));
                // A line ending in a separator gives an empty name and is skipped.
                if (resource != null && !string.IsNullOrEmpty(name))
                {
                    // The line is resolved as a relative reference. The base keeps its last
                    // segment only if it ends with a slash.
                    result.Add((resource, new Uri(_urlResourceRemote, remotePath)));
                }
            }

            return result;
        }

        private async Task<bool> IsChanged(ResourceFromUpdate resource, Uri uri, CancellationToken token)
        {
            var local = new FileInfo(resource.PathFile);
            if (!local.Exists)
            {
                // A missing local file always counts as changed, without a HEAD request.
                return true;
            }

            using var request = new HttpRequestMessage(HttpMethod.Head, uri);
            using HttpResponseMessage response = await _httpClient.SendAsync(request, token);
            if (!response.IsSuccessStatusCode)
            {
                _logger.LogDebug("Ресурс {uri} недоступен: {status}", uri, response.StatusCode);
                // An unavailable resource counts as unchanged, so nothing is downloaded for it.
                return false;
            }

            long? remoteLength = response.Content.Headers.ContentLength;
            DateTimeOffset? remoteDate = response.Content.Headers.LastModified;
            // A missing header never marks a file changed. An equal date is not newer.
            return remoteLength.HasValue && remoteLength.Value != local.Length
                   || remoteDate.HasValue && remoteDate.Value.UtcDateTime > local.LastWriteTimeUtc;
        }

        private async Task Download(ResourceFromUpdate resource, Uri uri, CancellationToken token)
        {
            using HttpResponseMessage response = await _httpClient.GetAsync(uri, token);
            response.EnsureSuccessStatusCode();
            byte[] content = await response.Content.ReadAsByteArrayAsync();

            // Сначала во временный файл, чтобы открытый или прерванный файл не остался испорченным
            string tempPath = resource.PathFile + ".download";
            Directory.CreateDirectory(Path.GetDirectoryName(resource.PathFile));
            File.WriteAllBytes(tempPath, content);
            // File.Move without overwrite throws when the target exists, hence the delete first.
            if (File.Exists(resource.PathFile))
            {
                File.Delete(resource.PathFile);
            }

            File.Move(tempPath, resource.PathFile);
            if (response.Content.Headers.LastModified is { } lastModified)
            {
                // This makes the local time equal the server date, so the next check does not see
                // the file as newer.
                File.SetLastWriteTimeUtc(resource.PathFile, lastModified.UtcDateTime);
            }

            // Later server changes to this file are asked about again.
            resource.IsRecovery = false;
            _logger.LogDebug("Обновлен ресурс {file}", Path.GetFileName(resource.PathFile));
        }
    }
}
