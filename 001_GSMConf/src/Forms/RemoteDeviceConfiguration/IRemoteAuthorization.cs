/*
 * Contract for a remote-server login view. It supplies and stores servers, holds connection
 * callbacks, switches between connected and disconnected states and moves focus between its
 * inputs.
 */
using GSMConf.Domain.DevServer;

namespace GSMConf.Forms.RemoteDeviceConfiguration;

public interface IRemoteAuthorization
{
    /// <summary>
    /// Both actions are nullable, so they may be unset when invoked.
    /// </summary>
    Action<Server>? ConnectionToServerAction { get; set; }
    Action<Server>? SetNevServerAction { get; set; }
    Server GetEditServer();

    bool IsCheckSaveServer();

    void AddServer(Server server);

    void SetSelectedServer(Server selectServer);

    void SetLastSessionServer(Server server);

    void MakeDisconnectServer();

    void MakeConnectServer();

    void EndTryConnection();

    void FocusPasswordEdit();

    void FocusButtonConnection();

    void FocusDefault();
}
