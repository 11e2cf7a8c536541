using System;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Сервер удаленной настройки: адрес, порт, логин и токены доступа.
/// Пароль хранится только до получения токена.
/// </summary>
[Serializable]
public class Server
{
    public string addrServer { get; set; }
    public string port { get; set; }
    public string login { get; set; }
    public string password { get; set; }
    public string accessToken { get; set; }
    public string refreshToken { get; set; }

    /// <summary>
    /// Время, до которого токен доступа считается действующим
    /// </summary>
    public DateTime refreshTime { get; set; }

    [JsonIgnore]
    [XmlIgnore]
    public bool IsConnected { get; set; }

    public Server()
    {
    }

    /// <summary>
    /// Копия сервера; null дает пустой сервер
    /// </summary>
    public Server(Server server)
    {
        if (server == null)
        {
            return;
        }

        addrServer = server.addrServer;
        port = server.port;
        login = server.login;
        password = server.password;
        accessToken = server.accessToken;
        refreshToken = server.refreshToken;
        refreshTime = server.refreshTime;
        IsConnected = server.IsConnected;
    }

    /// <summary>
    /// Один сервер - один адрес, порт и логин
    /// </summary>
    public bool IsEqualServer(Server server)
    {
        return server != null && IsEqual(server.addrServer, server.port, server.login);
    }

    public bool IsEqualServer(SessionConnection session)
    {
        return session != null && IsEqual(session.addr, session.port, session.login);
    }

    /// <summary>
    /// Токена нет или срок его действия истек
    /// </summary>
    public bool IsEndDateServer()
    {
        return string.IsNullOrEmpty(accessToken) || refreshTime <= DateTime.Now;
    }

    private bool IsEqual(string addr, string serverPort, string serverLogin)
    {
        return string.Equals(addrServer?.Trim(), addr?.Trim(), StringComparison.OrdinalIgnoreCase)
               && string.Equals(port ?? string.Empty, serverPort ?? string.Empty)
               && string.Equals(login ?? string.Empty, serverLogin ?? string.Empty);
    }
}
