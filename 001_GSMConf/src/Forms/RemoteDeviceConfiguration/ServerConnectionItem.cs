namespace GSMConf.Forms.RemoteDeviceConfiguration;

/// <summary>
/// Элемент списка серверов
/// </summary>
public sealed class ServerConnectionItem
{
    /// <summary>
    /// родительский объект
    /// </summary>
    readonly RemoteAuthorizationControl _owner;

    /// <summary>
    /// интерфейс
    /// </summary>
    readonly Domain.DevServer.OnlineConfig _onlineConf;

    /// <summary>
    /// конструктор
    /// </summary>
    /// <param name="owner">родительский объект</param>
    /// <param name="onlineConf">интерфейс</param>
    /// <param name="index">индекс</param>
    public ServerConnectionItem(RemoteAuthorizationControl owner, Domain.DevServer.OnlineConfig onlineConf, int index)
    {
        _owner = owner;
        _onlineConf = onlineConf;
        Index = index;
    }

    /// <summary>
    /// индекс
    /// </summary>
    public int Index { get; }

    /// <summary>
    /// Сервер
    /// </summary>
    public Domain.DevServer.Server Server
    {
        get
        {
            // A missing list or an index outside it yields null rather than throwing, so a
            // position without a server displays as empty.
            if (_onlineConf?.servers == null
                || Index < 0
                || Index >= _onlineConf.servers.Count)
            {
                return null;
            }

            // Read on each access, so the entry follows the current list contents at this index.
            return _onlineConf.servers[Index];
        }
    }

    /// <summary>
    /// Получение информации на сервере
    /// </summary>
    /// <param name="server">сервер</param>
    private string GetDisplayInformationServer(Domain.DevServer.Server server)
    {
        string login = server.login;
        string lastLogin = "";
        if (server.IsEqualServer(_owner.LastSessionServer))
            lastLogin += "*";
        string commonString = lastLogin + server.addrServer + ":" + login;
        // Both parts empty gives ":" (or " : " with blank values), shown as an empty entry. With
        // the last-session marker the text is "*:" and stays visible.
        if (commonString.Trim() == ":")
            commonString = string.Empty;
        return commonString;
    }

    /// <summary>
    /// Полученение строкового представления
    /// </summary>
    public override string ToString()
    {
        // The list's display text; empty when this position has no server.
        return Server is { } server ? GetDisplayInformationServer(server) : string.Empty;
    }
}
