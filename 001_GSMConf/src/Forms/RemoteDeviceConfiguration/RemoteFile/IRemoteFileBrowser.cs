/*
 * Remote file browser contract: it raises StartWait and StopWait events, and its running task can
 * be checked and stopped; the device may be null.
 */
using GSMConf.Domain.DevServer;

namespace GSMConf.Forms.RemoteDeviceConfiguration.RemoteFile;

public interface IRemoteFileBrowser
{
    event Action StartWait;
    event Action StopWait;

    void SetDevice(OnlineDevice? selectedDevice);

    string GetShowTitle();

    bool IsRunTask();

    void StopTask();
}
