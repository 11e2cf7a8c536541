/*
 * Saves the current remote-device session to a JSON file, and can later load it back into the
 * shared online device list. Writing collects the visible online devices, each with its distinct
 * query ids, and adds the server address, port and login; saves come either from an auto-save
 * timer event or from WriteSession. Loading reads the file named by the app config's last session
 * path, asks RemoteDeviceService for the status of those devices' commands, and merges the reply
 * into the online devices. Initialize must run before any other call, and SetServer must run
 * before any write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GSMConf.Domain;
using GSMConf.Domain.DevServer;
using GSMConf.Domain.MyExtention;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace GSMConf.Forms.RemoteDeviceConfiguration;

public class SessionRemoteDeviceService
{
    /// <summary>
    /// Every field below is filled by Initialize or SetServer; nothing here creates them.
    /// </summary>
    private ILogger _logger;
    private Server _server;
    private AppConfig _appConfig;
    private OnlineConfig _onlineConfig;
    private AutoSaveTimerSession _autoSaveTimerSession;
    private RemoteDeviceService _remoteDeviceService;

    /// <summary>
    /// Each call adds AutoSaveSession as another handler of the timer's SaveSession event, so
    /// calling it twice makes each auto-save run twice.
    /// </summary>
    public void Initialize(ILogger logger, AppConfig appConfig,
        OnlineConfig onlineConfig, AutoSaveTimerSession autoSaveTimerSession,
        RemoteDeviceService remoteDeviceService)
    {
        _logger = logger;
        _appConfig = appConfig;
        _onlineConfig = onlineConfig;
        _autoSaveTimerSession = autoSaveTimerSession;
        _remoteDeviceService = remoteDeviceService;
        _autoSaveTimerSession.SaveSession += AutoSaveSession;
    }

    public void SetServer(Server server)
    {
        _server = server;
    }

    /// <summary>
    /// Runs on the timer event, and any exception is logged instead of thrown, so a failed save
    /// never reaches the timer.
    /// </summary>
    private void AutoSaveSession()
    {
        try
        {
            // The name holds only year, month and day, so every auto-save on one calendar day
            // writes to the same file and replaces it.
            var autoSessionPath = $"{_appConfig.sessionPath}\\AutoSave{DateTime.Now:yyyyMMdd}.ses";
            // Storing this path makes a later WriteSession() with no argument, and
            // LoadSessionData, use the auto-save file; SaveAppConfig then persists that choice.
            _appConfig.lastSessionServerPath = autoSessionPath;
            ExecuteWriteSession(autoSessionPath);
            MainForm.SaveAppConfig();
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ResourceTextUI.SessionRemoteDeviceService_AutoSaveSession_Exception);
            _logger.LogDebug(ex, ResourceTextUI.SessionRemoteDeviceService_AutoSaveSession_Exception);
        }
    }

    /// <summary>
    /// Сохраняет сессию на диск
    /// </summary>
    /// <param name="customPath">Кастомный путь к файлу</param>
    public void WriteSession(string customPath = null)
    {
        try
        {
            // With no path given, the last session path is reused, and a new timestamped file
            // under sessionPath is created only when none is stored yet. A given path replaces the
            // stored one even if the write then fails.
            if (customPath == null)
            {
                if (string.IsNullOrEmpty(_appConfig.lastSessionServerPath))
                {
                    _appConfig.lastSessionServerPath =
                        _appConfig.sessionPath + $"\\{DateTime.Now:yyyyMMddHHmmttss}.ses";
                }
            }
            else
            {
                _appConfig.lastSessionServerPath = customPath;
            }

            ExecuteWriteSession(_appConfig.lastSessionServerPath);
            _logger.LogInformation(ResourceTextUI.ServerSettings_WriteSession_SessionSaved,
                _appConfig.lastSessionServerPath);
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_WriteSession_custom_WriteError);
            _logger.LogDebug(e, "Ошибка при записи сессии");
        }
    }

    private void ExecuteWriteSession(string path)
    {
        var sessionConnection = new SessionConnection();
        foreach (var device in _onlineConfig.onlineDevices)
        {
            // Only devices with at least one command, a serial above zero and IsShow set are
            // written; the others are left out of the file.
            if (device.fullCommands.Count > 0 && device.serial > 0 && device.IsShow)
            {
                // Negative query ids are dropped and duplicates collapse through the HashSet, so
                // commands with ids 3, 3, -1 and 5 give two entries, 3 and 5.
                List<Queries> queries = (from c in device.fullCommands where c.query_id >= 0 select c.query_id)
                    .ToHashSet().Select(x => new Queries
                    {
                        query_id = x
                    }).ToList();
                sessionConnection.devices.Add(new Device
                {
                    device_id = device.serial,
                    virtual_id = device.virtual_id,
                    queries = queries
                });
            }
        }

        // _server comes from SetServer; if it is still null, this throws, and both callers catch
        // and log the exception.
        sessionConnection.addr = _server.addrServer;
        sessionConnection.port = _server.port;
        sessionConnection.login = _server.login;
        string output = JsonConvert.SerializeObject(sessionConnection, Formatting.Indented);
        // Creates the session folder if needed, although a custom path may point elsewhere.
        Directory.CreateDirectory(_appConfig.sessionPath);
        MainForm.DeleteOldestFileOverCount(50, _appConfig.sessionPath, null);
        File.WriteAllText(path, output);
    }

    /// <summary>
    /// Returns false when there is no readable session or no status reply, and true once the reply
    /// has been merged. Malformed JSON or a bad reply date throws out of here, since nothing on
    /// this path catches it.
    /// </summary>
    public async Task<bool> LoadSessionData(bool isManual = false)
    {
        // A null app config gives a null path, which ReadLoadSession reports as missing.
        var session = ReadLoadSession(_appConfig?.lastSessionServerPath, isManual);
        if (session == null)
        {
            return false;
        }

        CommandResponce? result = await _remoteDeviceService.GetCommandRequestStatus(session.devices);
        if (result == null)
        {
            return false;
        }

        ParseCommandSession(result);
        return true;
    }

    public SessionConnection? ReadLoadSession(string loadPath, bool isManual = false)
    {
        // A missing file is a warning only for a manual load; a load without user action logs it
        // at debug level.
        if (string.IsNullOrWhiteSpace(loadPath) || !File.Exists(loadPath))
        {
            if (isManual)
            {
                _logger.LogWarning(ResourceTextUI.ServerSettings_ReadLoadSession_PathNotFound, loadPath);
            }
            else
            {
                _logger.LogDebug("Загрузка сессии невозможна, путь к файлу отсутствует или по указанному пути файла нет. {path}",
                    loadPath);
            }

            return null;
        }

        var sessionConnection =
            JsonConvert.DeserializeObject<SessionConnection>(File.ReadAllText(loadPath));
        // A null result is logged as a corrupted file and returned as null, which LoadSessionData
        // treats as failure.
        if (sessionConnection == null)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_ReadLoadSession_FileCorrupted, loadPath);
        }
        else
        {
            _logger.LogDebug("Загружена удаленная сессия {loadPath} {isManual}", loadPath, isManual);
        }

        return sessionConnection;
    }


    /// <summary>
    /// Merges the server's command status into _onlineConfig.onlineDevices, creating devices that
    /// are not yet listed.
    /// </summary>
    private void ParseCommandSession(CommandResponce result)
    {
        if (result?.devices == null)
        {
            return;
        }

        foreach (var device in result.devices)
        {
            //Пропуск устройст с отсутствующим id
            if (!device.IsCorrectedDevice())
            {
                continue;
            }

            // A device is matched on the pair of serial and virtual_id, so the same serial with a
            // different virtual_id becomes a separate entry.
            OnlineDevice currentDevice = _onlineConfig.onlineDevices.FirstOrDefault(x =>
                x.serial == device.device_id && x.virtual_id == device.virtual_id);
            if (currentDevice == null)
            {
                currentDevice = new OnlineDevice(device.device_id, device.virtual_id);
                currentDevice.LastTimeAddDevice = DateTime.Now;
                _onlineConfig.onlineDevices.Add(currentDevice);
            }

            currentDevice.working = true; //для того чтоб не отображался сообщение под устройством
            currentDevice.IsShow = true;
            // Devices without queries stay added and shown; they only get no commands.
            if (device.queries == null)
            {
                continue;
            }

            foreach (var query in device.queries)
            {
                if (query.commands == null)
                {
                    _logger.LogWarning(ResourceTextUI.ServerSettings_ParseCommandSession_MissingCommand, currentDevice.serial);
                    continue;
                }

                
                // Commands are appended to fullCommands; existing entries are neither matched nor
                // removed.
                foreach (var c in query.commands)
                {
                    // Both texts start as the raw reply; the status branches below overwrite them
                    // where needed. A status matching no branch keeps the default state and the
                    // raw reply.
                    var command = new OnlineCommands(c.query, currentDevice.serial)
                    {
                        command = c.query,
                        query_id = query.query_id,
                        responce = c.reply,
                        respCommands = c.reply,
                    };
                    command.StatusResponce = c.status;
                    // Waiting and processing both count as Running and differ only in the text
                    // shown.
                    if (c.status == StatusResponce.waiting)
                    {
                        command.state = (int)OnlineCommands.OnlineCmdStates.Running;
                        command.responce = ResourceTextUI.ServerSettings_CommandResponse_WaitingForDevice;
                    }
                    else if (c.status == StatusResponce.processing)
                    {
                        command.state = (int)OnlineCommands.OnlineCmdStates.Running;
                        command.responce = ResourceTextUI.ServerSettings_CommandResponse_Processing;
                    }
                    else if (c.status == StatusResponce.done && c.result == StateResponce.success)
                    {
                        command.state = (int)OnlineCommands.OnlineCmdStates.Success;
                        command.responce = c.reply;
                        command.respCommands = c.reply;
                        // The reply date is parsed and shown in local time; a missing or
                        // unparsable date throws here.
                        command.timeRes = DateTime.Parse(c.reply_date).ToLocalTime().ToFormatString();
                    }
                    else if (c.status == StatusResponce.done)
                    {
                        command.state = (int)OnlineCommands.OnlineCmdStates.Error;
                        command.timeRes = DateTime.Parse(c.reply_date).ToLocalTime().ToFormatString();
                        if (c.result == StateResponce.unsupportederror)
                        {
                            command.responce = ResourceTextUI.ServerSettings_CommandResponse_Unsupported;
                        }
                        else if (c.result == StateResponce.notauthorized)
                        {
                            command.responce = ResourceTextUI.ServerSettings_CommandResponse_Locked;
                        }

                        if (c.result != StateResponce.success)
                        {
                            // The shown text is the device reply followed by the formatted
                            // description of the result code.
                            command.responce = c.reply;
                            command.respCommands = c.reply;
                            command.responce += string.Format(ResourceTextUI.ServerSettings_CommandResponse_CommandError,
                                c.result.GetDescription());
                            if (c.result == StateResponce.serversideerror)
                            {
                                // For serversideerror, the reply and error suffix built just above
                                // are replaced by that result's description.
                                command.responce = StateResponce.serversideerror.GetDescription();
                            }
                        }
                    }

                    // The command joins the device's list, so a later write includes its query id
                    // for this device.
                    currentDevice.fullCommands.Add(command);
                }
            }
        }
    }
}
