using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Состояние окна удаленной настройки: сохраненные серверы, устройства текущего сервера
/// и обмен с сервером (JSON по HTTP, POST http://адрес:порт/запрос).
/// </summary>
public class OnlineConfig
{
    private static readonly JsonSerializerSettings RequestSettings = new()
    {
        NullValueHandling = NullValueHandling.Ignore
    };

    private readonly HttpClient _httpClient = new() { Timeout = TimeSpan.FromSeconds(30) };
    private Server _server;
    private TaskCompletionSource<bool> _connectionResult;

    public List<Server> servers;
    public List<OnlineDevice> onlineDevices = new();
    public ILogger logger;

    /// <summary>
    /// Идет обновление токена, запросы ждут его результата
    /// </summary>
    public bool waitTokenRefresh;

    /// <summary>
    /// Нужны логин и пароль: обновить токен не удалось
    /// </summary>
    public Action InputDataAuthorization;

    /// <summary>
    /// Просьба к окну подключиться заново (параметр - вид запроса, "refreshtoken")
    /// </summary>
    public Action<string> MakeConnectionToServer;

    public OnlineConfig(List<Server> servers)
    {
        this.servers = servers ?? new List<Server>();
    }

    public void SetServer(Server server)
    {
        _server = server;
    }

    /// <summary>
    /// Итог подключения, которого ждут запросы при обновлении токена
    /// </summary>
    public void SetConnectionResult(bool isConnected)
    {
        _connectionResult?.TrySetResult(isConnected);
    }

    /// <summary>
    /// Получение токена: "gettoken" - по паролю, а без пароля - обновление истекшего токена;
    /// "refreshtoken" - обновление по refresh-токену. Null - токен не выдан (нет данных для входа или
    /// действующий токен не требует обновления); отказ сервера в доступе - WebException (ProtocolError).
    /// </summary>
    public async Task<T> ExecuteRequestAsync<T>(Server server, string typeReq) where T : class
    {
        string path;
        object body;
        if (typeReq == "gettoken" && !string.IsNullOrEmpty(server.password))
        {
            path = "gettoken";
            body = new { login = server.login, password = server.password };
        }
        else if (typeReq == "gettoken" && !server.IsEndDateServer())
        {
            return null;
        }
        else if (!string.IsNullOrEmpty(server.refreshToken))
        {
            path = "refreshtoken";
            body = new { refresh_token = server.refreshToken };
        }
        else
        {
            return null;
        }

        using HttpResponseMessage response = await PostAsync(server, path, body, null);
        if (response.StatusCode is HttpStatusCode.Unauthorized or HttpStatusCode.Forbidden)
        {
            logger?.LogDebug("{server}:{login} Сервер отказал в выдаче токена {status}", server.addrServer, server.login, response.StatusCode);
            throw new WebException(response.ReasonPhrase, WebExceptionStatus.ProtocolError);
        }

        response.EnsureSuccessStatusCode();
        return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync());
    }

    /// <summary>
    /// Запрос с токеном доступа текущего сервера. Истекший токен сначала обновляется через окно
    /// (MakeConnectionToServer), отказ сервера в доступе - тоже. Null - токен получить не удалось.
    /// </summary>
    internal async Task<T> ExecuteAuthorizedRequestAsync<T>(string typeReq, object body) where T : class
    {
        for (int attempt = 0; attempt < 2; attempt++)
        {
            if (_server.IsEndDateServer() && !await RefreshToken())
            {
                return null;
            }

            using HttpResponseMessage response = await PostAsync(_server, typeReq, body, _server.accessToken);
            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                logger?.LogDebug("Токен не принят сервером {typeReq}", typeReq);
                _server.refreshTime = default;
                continue;
            }

            response.EnsureSuccessStatusCode();
            return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync());
        }

        return null;
    }

    private async Task<bool> RefreshToken()
    {
        if (string.IsNullOrEmpty(_server.refreshToken) || MakeConnectionToServer == null)
        {
            InputDataAuthorization?.Invoke();
            return false;
        }

        // Один запрос обновления на всех: остальные ждут его итога
        if (!waitTokenRefresh || _connectionResult == null)
        {
            waitTokenRefresh = true;
            _connectionResult = new TaskCompletionSource<bool>();
            MakeConnectionToServer("refreshtoken");
        }

        bool isConnected = await _connectionResult.Task;
        waitTokenRefresh = false;
        _connectionResult = null;
        if (!isConnected)
        {
            InputDataAuthorization?.Invoke();
        }

        return isConnected;
    }

    private Task<HttpResponseMessage> PostAsync(Server server, string typeReq, object body, string accessToken)
    {
        var request = new HttpRequestMessage(HttpMethod.Post, GetServerUri(server, typeReq))
        {
            Content = new StringContent(JsonConvert.SerializeObject(body, RequestSettings), Encoding.UTF8, "application/json")
        };
        if (!string.IsNullOrEmpty(accessToken))
        {
            request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", accessToken);
        }

        return _httpClient.SendAsync(request);
    }

    /// <summary>
    /// Адрес берется как введен; без схемы - http. Пустой порт - 2231.
    /// </summary>
    private static Uri GetServerUri(Server server, string typeReq)
    {
        string address = server.addrServer?.Trim() ?? string.Empty;
        var builder = address.Contains("://") ? new UriBuilder(address) : new UriBuilder("http", address);
        builder.Port = int.Parse(string.IsNullOrEmpty(server.port) ? "2231" : server.port);
        builder.Path = typeReq.TrimStart('/');
        return builder.Uri;
    }
}
