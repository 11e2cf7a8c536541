/*
 * Client for a license server: it fetches a bearer token for a license key, then asks about that
 * license's status or available updates. Each public call first runs SetAccessToken, which clears
 * and rebuilds the shared _cache. It returns null unless the cache reports IsTemporality. Requests
 * go through one Post path, which picks a random server address and retries with a Polly policy.
 * On each retry UpdateContext moves to the next address. Send builds the final URL and decodes a
 * BSON or JSON reply depending on the response content type.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json;
using GSMConf.Domain.License.Models;
using Polly.Retry;
using Polly;
using GSMConf.Domain.Device;
using ServerKey;
using Microsoft.Extensions.Logging;
using System.IO;
using System.IO.Compression;
using GSMConf.Domain;

namespace GSMConf.SystemUtils.Other
{
    /// <summary>
    /// Клиент сервера лицензий.
    /// </summary>
    internal class GSMConfLicense
    {
        /// <summary>
        /// Keys into the Polly Context that carry state between retry attempts: the current server
        /// index (as a string), its address, the logger and the relative path appended after
        /// "licenses/".
        /// </summary>
        private const string CtxUrlIdx = "CTX_URL_IDX";
        private const string CtxUrl = "CTX_URL";
        private const string CtxLogger = "CTX_LOGGER";
        private const string CtxRurl = "CTX_RURI";
        private readonly ILogger _logger;
        private readonly Random _random;
        private readonly LicenseClientConfig _config;
        /// <summary>
        /// Set only by SetAccessToken, which nulls it first, so it stays null after a null key or a
        /// failed token request.
        /// </summary>
        private LicenseClientCache? _cache;
        private readonly string _serverId;

        /// <summary>
        /// True only when a token response has been cached and that cache reports temporality; both
        /// public queries return null otherwise.
        /// </summary>
        internal bool IsTemporality => _cache is not null && _cache.IsTemporality;

        /// <summary>
        /// Иницализирует новый экземпляр <see cref="GSMConfLicense" />.
        /// </summary>
        /// <param name="guid">Идентификатор лицензиата.</param>
        /// <param name="serverAddress">Адрес сервера лицензий из настроек.</param>
        /// <param name="logger"> Журналирование. </param>
        // ReSharper disable once SuggestBaseTypeForParameter
        internal GSMConfLicense(string guid, string serverAddress, ILogger logger)
        {
            _logger = logger;
            _config = new LicenseClientConfig(serverAddress);
            _random = new Random();
            _serverId = guid;
        }

        /// <summary>
        /// Sends the request as JSON text with content type text/plain; because Uri.UriSchemeHttp
        /// is "http", the final path becomes ".../api/v1/licenses/http/status".
        /// </summary>
        internal async Task<GetLicenseStatusResponse?> GetLicenseStatus(JalvoNorServerKey key)
        {
            await SetAccessToken(key);
            if (!IsTemporality) return null;
            var request = new LicServerBaseRequest
            {
                LicenseId = key.LicenseNumber,
                ServerId = _serverId
            };
            // Any exception from the token request or this post, after retries, propagates to the
            // caller instead of producing null.
            var response = await Post<GetLicenseStatusResponse>($"{Uri.UriSchemeHttp}/status", JsonConvert.SerializeObject(request));
            return response;
        }

        internal async Task<CheckLicenseUpdatesResponse?> GetLicenseUpdateInformation(JalvoNorServerKey key)
        {
            await SetAccessToken(key);
            if (!IsTemporality) return null;
            var request = new CheckLicensesUpdatesRequest
            {
                ServerId = _serverId,
                Licenses = new List<CheckLicenseUpdatesRequest>()
            };
            request.Licenses.Add(new CheckLicenseUpdatesRequest
            {
                LicenseId = key.LicenseNumber,
                LicenseDate = key.Created.ToUniversalTime().ToOADate()
            });

            // Unlike the status call, the body here is BSON from the static Post overload, sent
            // with the default application/bson content type.
            var response = await Post<CheckLicenseUpdatesResponse>($"{Uri.UriSchemeHttp}/check", Post(request));
            return response;
        }

        /// <summary>
        /// Serializes an object of specified type to a byte array containing a BSON representation of the object.
        /// </summary>
        private static byte[] Post<T>(T req)
        {
            // Disposing the BsonDataWriter also closes the MemoryStream, but ToArray still returns
            // the written bytes from a closed MemoryStream, so the result is read after the writer
            // block.
            using var stream = new MemoryStream();
            using (var writer = new BsonDataWriter(stream))
            {
                var serializer = new JsonSerializer();
                serializer.Serialize(writer, req);
                stream.Position = 0;
            }
            return stream.ToArray();
        }

        private async Task<T> Post<T>(string rurl, string body) where T : class
        {
            var response = await Post<T>(rurl, EncodingDevice.UTF8.GetBytes(body), "text/plain");
            return response;
        }
        private async Task<T> Post<T>(string rurl, byte[] body, string contentType = "application/bson") where T : class
        {
            var client = new HttpClient();
            // Sent only when a cached token is non-blank; the token request itself goes out
            // without it, because SetAccessToken clears _cache before posting.
            if (!string.IsNullOrWhiteSpace(_cache?.AccessToken))
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _cache!.AccessToken);

            // Every exception, including the non-success status thrown by Send, is retried three
            // times after waits of 2, 2 and 3 seconds, so there are up to four attempts; the last
            // failure is rethrown.
            var policy = Policy
            .Handle<Exception>()
            .WaitAndRetryAsync(new[] { TimeSpan.FromSeconds(2), TimeSpan.FromSeconds(2), TimeSpan.FromSeconds(3) },
                (ex, ts, retryCount, ctx) => { UpdateContext(ctx); });

            // The first attempt starts at a random server so load spreads; later attempts walk
            // forward from it in UpdateContext.
            var serverIndex = _random.Next(_config.ServerAddressCount);
            var handler = await policy.ExecuteAsync(ctx => Send<T>(body, contentType, ctx, client), new Context
            {
                [CtxUrlIdx] = serverIndex.ToString(),
                [CtxUrl] = _config.ServerAddress(serverIndex),
                [CtxLogger] = _logger,
                [CtxRurl] = rurl,
            });
            return handler;

        }

        private static async Task<T> Send<T>(byte[] body, string contentType, Context ctx, HttpClient client) where T : class
        {
            var content = new ByteArrayContent(body);
            content.Headers.ContentType = MediaTypeHeaderValue.Parse(contentType);
            var response = await client.PostAsync($"{ctx[CtxUrl]}/api/v1/licenses/{ctx[CtxRurl]}", content);
            if (!response.IsSuccessStatusCode)
                throw new InvalidOperationException($"{GlobalText.Error}: {response.StatusCode}, {response.ReasonPhrase ?? string.Empty}");

            // BSON replies are read as binary; any other or missing content type is read as a
            // string and parsed as JSON.
            if (response.Content.Headers.ContentType?.MediaType == "application/bson")
            {
                var stream = await response.Content.ReadAsStreamAsync();
                using var reader = new BsonDataReader(stream);
                var serializer = new JsonSerializer();
                return serializer.Deserialize<T>(reader)!;
            }
            var contentStr = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<T>(contentStr)!;
        }

        private void UpdateContext(Context ctx)
        {
            var value = ctx[CtxUrlIdx]?.ToString();
            // The index grows without bound and is wrapped only when choosing the address: with 3
            // servers and a random start of 2, attempts use 2, 0, 1, 2.
            var i = int.Parse(value ?? "0") + 1;
            ctx[CtxUrlIdx] = i.ToString();
            ctx[CtxUrl] = _config.ServerAddress(i % _config.ServerAddressCount);
        }

        /// <summary>
        /// Установка действующего маркера доступа.
        /// </summary>
        /// <param name="key"> Лицензионный ключ. </param>
        private async Task SetAccessToken(JalvoNorServerKey? key = null)
        {
            _logger.LogDebug("Запрос токена доступа для {Лицензионный-Номер}", key?.LicenseNumber);
            // Cleared before the request so that a failure leaves no stale token behind and
            // IsTemporality reads false.
            _cache = null;
            if (key is null)
            {
                _logger.LogError(ResourceTextUI.RequestingLicenseForServer_SetAccessToken_Error);
                return;
            }

            var bodyClass = new ModelsData
            {
                LicenseId = key is null ? 0 : key.LicenseNumber,
                ServerId = _serverId,
                LicenseBody = key?.Content
            };
            // The key's number, this server's id and the key content are serialized to BSON with
            // the static Post overload and sent as application/ld+json.
            var body = Post(bodyClass);
            var response = await Post<GetAccessTokenResponse>("/rurl/pu", body, "application/ld+json");
            var expiresIn = default(DateTime?);
            // An ExpiresIn of 0 means no expiry time is stored; 3600 stores the current UTC time
            // plus one hour.
            if (response.ExpiresIn != 0)
                expiresIn = DateTime.UtcNow.AddSeconds(response.ExpiresIn);
            _cache = new LicenseClientCache
            {
                AccessToken = response.AccessToken,
                ExpiresIn = expiresIn,
                RefreshToken = response.RefreshToken
            };
            _logger.LogDebug("Получен действующей токен доступа для {Лицензионный-Номер}", key?.LicenseNumber);
        }

        /// <summary>
        /// Checks the exception itself, then each inner exception in turn, stopping at the first
        /// WebException or SocketException; a chain with neither gives false.
        /// </summary>
        private static bool IsRetryableException(Exception exception)
        {
            if (exception is WebException wexception) return IsRetryableStatusCode(wexception.Status);
            if (exception is SocketException sexception) return IsRetryableSocketError(sexception.SocketErrorCode);
            return exception.InnerException != null && IsRetryableException(exception.InnerException);
        }

        private static bool IsRetryableStatusCode(WebExceptionStatus status)
        {
            // Name-resolution, connection, send/receive and timeout statuses count as transient;
            // all other statuses give false.
            switch (status)
            {
                case WebExceptionStatus.NameResolutionFailure:
                case WebExceptionStatus.ConnectFailure:
                case WebExceptionStatus.ReceiveFailure:
                case WebExceptionStatus.SendFailure:
                case WebExceptionStatus.ConnectionClosed:
                case WebExceptionStatus.Timeout:
                case WebExceptionStatus.ProxyNameResolutionFailure:
                    return true;
            }
            return false;
        }

        private static bool IsRetryableSocketError(SocketError socketError)
        {
            // Network-down, unreachable, reset, refused, timeout and host-lookup errors count as
            // transient; any other socket error gives false.
            switch (socketError)
            {
                case SocketError.NetworkDown:
                case SocketError.NetworkUnreachable:
                case SocketError.ConnectionReset:
                case SocketError.TimedOut:
                case SocketError.ConnectionRefused:
                case SocketError.HostNotFound:
                case SocketError.NoData:
                    return true;
            }
            return false;
        }
    }
}
