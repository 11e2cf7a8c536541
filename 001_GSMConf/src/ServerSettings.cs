/*
 * Runs the remote-configuration window. The user signs in to a configuration server, picks
 * devices, sends text commands to them and polls the server for their replies. ServerSettings
 * wires four child controls (authorization, device list, command editor, response view) to its
 * handlers, and all of them work on the device list held by OnlineConfig, where each OnlineDevice
 * keeps its command history with numeric states. A send goes through ExecuteSendReqCommands;
 * timerRefreshCommands then polls UpdateCommandRequest, which feeds ParseCommandResponse,
 * recolours devices and, once a CONFREQUEST command succeeds, hands over to timerCheckProfile to
 * download the device profile. Connecting stores tokens on the selected Server, which SetServer
 * shares with every service, and disconnecting or closing first writes the session and may ask
 * whether to cancel queued commands.
 */
using DevExpress.Utils.Localization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using GSMConf.CustomControl;
using GSMConf.CustomControl.FileDialogCustom;
using GSMConf.CustomControl.LogRealization;
using GSMConf.DevServer;
using GSMConf.Domain;
using static GSMConf.Domain.Device.EncodingDevice;
using GSMConf.Domain.DevServer;
using GSMConf.Domain.DialogSystem;
using GSMConf.Domain.License.Models;
// The remote-configuration server's token reply, not the licence server's.
using GetAccessTokenResponse = GSMConf.Domain.DevServer.GetAccessTokenResponse;
using GSMConf.Domain.MyExtension;
using GSMConf.Domain.MyExtention;
using GSMConf.Domain.SecurityDevice;
using GSMConf.Domain.Session;
using GSMConf.Devices;
using GSMConf.Forms.RemoteDeviceConfiguration;
using GSMConf.Forms.RemoteDeviceConfiguration.RemoteFile;
using GSMConf.Forms.RemoteDeviceConfiguration.SelectingRemoteDevice;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GSMConf;

public class ServerSettings : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Indicator colours given as RGB components (250,212,27 and 244,81,75). They are public static
    /// and not readonly, so every instance shares them and any code can reassign them.
    /// </summary>
    public static System.Drawing.Color IndicatorYellow = System.Drawing.Color.FromArgb(250, 212, 27);
    public static System.Drawing.Color IndicatorRed = System.Drawing.Color.FromArgb(244, 81, 75);

    /// <summary>
    /// Server chosen in the authorization view. SetServer replaces it and hands the same instance
    /// to OnlineConfig, both device services and every authorization view, so its tokens and
    /// IsConnected flag are shared state. IsConnected decides whether most actions go ahead.
    /// </summary>
    private Server _selectServer;
    /// <summary>
    /// Server named in the last session header or in the last written session. TryApplyLastSession
    /// restores a session only when the connected server equals it.
    /// </summary>
    private Server _lastSessionServer;
    private readonly MainForm _mainForm;

    /// <summary>
    /// Holds the saved server list and the onlineDevices list that most methods here read and
    /// change. Its events start connection attempts and pause polling.
    /// </summary>
    private readonly OnlineConfig _onlineConf;
    private readonly ILogger _logger;


    private readonly RemoteDeviceService _remoteDeviceService;
    private readonly SessionRemoteDeviceService _sessionRemoteDeviceService;
    /// <summary>
    /// Authorization views that receive server changes, connection state and focus calls. The
    /// constructor adds only remoteAuthorizationControl1.
    /// </summary>
    private List<IRemoteAuthorization> _remoteAuthorizationList = new();
    private readonly AutoSaveTimerSession _autoSaveTimerSession;
    private DialogManager _dialogManager;
    private bool _largeFont;
    /// <summary>
    /// Marker built from ten '#' characters. GetProfileFromServer writes it at the end of a saved
    /// profile, and CheckEndProfile compares it with the tail of a remote file to tell that an
    /// upload has finished.
    /// </summary>
    private readonly byte[] _endProfile = Base.GetBytes("##########");
    /// <summary>
    /// Template for the Yes/No/Cancel question. Each use clones it before queueing it with the
    /// dialog manager.
    /// </summary>
    private DialogRequest _clearDialogRequest;
    private readonly SecurityService _securityService;
    /// <summary>
    /// Quiet period after which LoadProfile downloads a profile whose size has stopped growing.
    /// </summary>
    private readonly TimeSpan _span60Seconds = new TimeSpan(0, 0, 60);
    /// <summary>
    /// Authorization view whose edited server is used on the next connection attempt.
    /// SuccessfulConnection resets it to remoteAuthorizationControl1.
    /// </summary>
    private IRemoteAuthorization _currentIRemoteAuthorization;
    /// <summary>
    /// Callback invoked at the end of every UpdateCommandRequest. The security dialog adds its
    /// refresh handler here only while it is shown modally.
    /// </summary>
    private Action _actionUpdateRequest;

    private System.ComponentModel.IContainer components;
    private RepositoryItemButtonEdit rieDevLogPath;
    private RepositoryItemButtonEdit rieProgLog;
    private SimpleButton btnDownloadProfile;
    private DevExpress.Utils.ImageCollection collorCollection;
    private SplitContainer scMain;
    internal ListBoxLogControl reLog;
    public System.Windows.Forms.Timer timerRefreshCommands;
    private SimpleButton btnLoadSession;
    private SimpleButton btnSaveSession;
    private System.Windows.Forms.Timer timerCheckProfile;
    private DevExpress.Utils.Layout.TablePanel tpBar;
    private DevExpress.Utils.Layout.TablePanel tablePanel6;
    private DevExpress.Utils.Layout.TablePanel tpMain;
    private DevExpress.Utils.Layout.TablePanel tablePanel9;
    private DevExpress.Utils.Layout.TablePanel tpCenter;
    private RemoteAuthorizationControl remoteAuthorizationControl1;
    private RemoteSelectDeviceControl remoteSelectDeviceControl1;
    private RemoteCommandControl remoteCommandControl1;
    private RemoteResponseControl remoteResponseControl1;
    private SimpleButton sbRemoteFileDevice;
    private XtraScrollableControlCustom xtraScrollableControlCustom1;

    /// <summary>
    /// Order matters here. OnlineConfig is created first because the services and child controls
    /// take it. InitializeComponent must run before reLog and the child controls are touched, and
    /// the logger is built on reLog so server messages appear in this window. SetServer runs only
    /// after both device services exist, because it pushes the empty Server into them. The
    /// XtraLocalizer subscription is to a static event and is removed in FormClosing only when the
    /// application exits.
    /// </summary>
    public ServerSettings(MainForm mainForm, bool largeFont)
    {
        _onlineConf = new OnlineConfig(mainForm.appConfig?.Servers);
        _onlineConf.InputDataAuthorization += InputDataAuthorization;
        _onlineConf.MakeConnectionToServer += MakeConnectionToServer;
        _mainForm = mainForm;
        _largeFont = largeFont;

        InitializeComponent();
        reLog.Initialize();
        _logger = mainForm.CreateLogger(reLog, "Server Log");
        _remoteDeviceService = new RemoteDeviceService(_onlineConf, _logger);
        _sessionRemoteDeviceService = new SessionRemoteDeviceService();
        _remoteAuthorizationList.Add(remoteAuthorizationControl1);
        _currentIRemoteAuthorization = remoteAuthorizationControl1;
        _autoSaveTimerSession = new AutoSaveTimerSession();
        _sessionRemoteDeviceService.Initialize(_logger, mainForm.appConfig, _onlineConf, _autoSaveTimerSession, _remoteDeviceService);
        SetServer(new Server());
        remoteAuthorizationControl1.Initialize(_onlineConf, _logger);
        remoteSelectDeviceControl1.Initialize(_onlineConf, _logger);
        remoteCommandControl1.Initialize(_onlineConf, _logger);
        remoteResponseControl1.Initialize(_logger);

        _onlineConf.logger = _logger;
        _securityService = mainForm.SecurityService;
        XtraLocalizer.QueryLocalizedString += XtraLocalizer_QueryLocalizedString;
    }

    /// <summary>
    /// Re-reads the font flag from the application config, replacing the constructor argument, then
    /// runs the font handler once. No server is connected yet, so this goes through
    /// SetAuthToDefault; with an empty device list it shows no question, writes nothing and leaves
    /// the controls in the disconnected layout. The clear question, whose template is only built
    /// further down, is therefore not reached at that point. The template maps Yes, No and Cancel
    /// to the clear, save and cancel captions.
    /// </summary>
    private void ServerSettings_Load(object sender, EventArgs e)
    {
        _largeFont = _mainForm.appConfig?.largeFont ?? default;
        _mainForm.BigFontChanged += MainForm_BigFontChanged;
        MainForm_BigFontChanged(_largeFont);
        SetAuthToDefault();
        remoteAuthorizationControl1.ConnectionToServerAction += ConnectionToServerHandler;
        remoteAuthorizationControl1.SetNevServerAction += SetNevServerAction;

        remoteSelectDeviceControl1.ClearSelectDevice += ClearSelectDevice1;
        remoteSelectDeviceControl1.FocusDeviceChanged += FocusDeviceChanged;
        remoteSelectDeviceControl1.AddDevice += AddDevice;
        remoteSelectDeviceControl1.SelectionDeviceChanged += SelectionDeviceChanged;
        remoteSelectDeviceControl1.ClearAllCommandSelectedDevice += ClearAllCommandSelectedDeviceAction;
        remoteSelectDeviceControl1.ClearErrorCommandSelectedDevice += ClearErrorCommandSelectedDeviceAction;
        remoteSelectDeviceControl1.ClearFinishedCommandSelectedDevice += ClearFinishedCommandSelectedDeviceAction;

        remoteCommandControl1.SendToDevice += SendToDevice;
        remoteCommandControl1.SendToSelectDevice += SendToSelectDevice;
        remoteCommandControl1.SettingSecurityToDevice += SettingSecurityToDevice;

        remoteResponseControl1.ClearSelectedCommandAction += ClearSelectedCommandAction;
        remoteResponseControl1.OpenProfile += OpenProfile;
        remoteResponseControl1.SetCommand += SetCommand;
        remoteResponseControl1.CheckColorDeviceAction += CheckColorDevice;

        _dialogManager = new DialogManager();
        _dialogManager.Initialize(this);
        _clearDialogRequest = new DialogRequest(DialogKind.Question, ResourceTextUI.ServerSettings_ClearDialog_DialogTitle, string.Format(ResourceTextUI.ServerSettings_ClearDialog_DialogMessage, Environment.NewLine), new CustomButtonDialogDataRequest(
            [
                DialogResult.Yes,
                DialogResult.No,
                DialogResult.Cancel
            ],
            [
                ResourceTextUI.ServerSettings_ClearDialog_ButtonClear,
                ResourceTextUI.ServerSettings_ClearDialog_ButtonSave,
                ResourceTextUI.ServerSettings_ClearDialog_ButtonCancel
            ]));
        // Server-dependent buttons start disabled until a connection succeeds.
        UpdateConnectionStateButtonServer(false);
    }

    /// <summary>
    /// Used when the window is shown. It only restores the server from the last session file and
    /// moves focus; it does not connect.
    /// </summary>
    public void ShowServerSetting()
    {
        LoadLastSession();
    }

    /// <summary>
    /// Stores the flag and reruns the size handler directly, so the compact split size switches at
    /// once without waiting for a resize.
    /// </summary>
    public void SetLargeFont(bool largeFont)
    {
        _largeFont = largeFont;
        ServerSettings_SizeChanged(null, EventArgs.Empty);
    }

    /// <summary>
    /// Handler for OnlineConfig's connection request. The request string becomes the typeReq passed
    /// to ConnectionToServer, and the last session is not loaded automatically. Because the method
    /// is async void, failures are caught and logged here rather than by the raiser.
    /// </summary>
    private async void MakeConnectionToServer(string request)
    {
        try
        {
            await ConnectionToServer(request, false);
        }
        catch (Exception e)
        {
            _logger.LogDebug(e, "Ошибка попытки подключения к серверу удаленной настройки");
        }
    }

    /// <summary>
    /// Raised by OnlineConfig when authorization input is needed. Polling stops until a later send
    /// or session load starts timerRefreshCommands again.
    /// </summary>
    private void InputDataAuthorization()
    {
        timerRefreshCommands.Stop();
    }

    /// <summary>
    /// Global DevExpress localization hook. While subscribed, it replaces the text of the
    /// XtraMessageBox 'No' button in every message box of the process, not only in this form.
    /// </summary>
    private void XtraLocalizer_QueryLocalizedString(object sender, XtraLocalizer.QueryLocalizedStringEventArgs e)
    {
        // Check whether to localize strings in a specific control.
        if (e.StringID is StringId stringId && stringId == StringId.XtraMessageBoxNoButtonText)
        {
            e.Value = ResourceTextUI.ServerSettings_XtraLocalizer_DoNotShowAgain;
        }
    }

    public void ChangeCommandsText(string text)
    {
        remoteCommandControl1.ChangeCommandsText(text);
    }

    /// <summary>
    /// Re-applies the layout after a font change. A connected server goes through
    /// SuccessfulConnection again, which also restarts autosave. Otherwise SetAuthToDefault runs,
    /// which may ask about clearing commands and writes the session before disconnecting.
    /// </summary>
    private void MainForm_BigFontChanged(bool isLarge)
    {
        if (_selectServer.IsConnected)
        {
            SuccessfulConnection();
            return;
        }
        SetAuthToDefault();
    }

    /// <summary>
    /// Derives each device's colour state from its command states, checked in priority order. Any
    /// command in state 1 or 4 gives Wait; else any in state 3 gives Complete; else a non-empty
    /// list gives NoConnect; else Server. Example: states {2,3} contain no 1 or 4 but one 3, so the
    /// device becomes Complete, while states {2,2} give NoConnect. The three views are refreshed
    /// afterwards so grid colours and responses match.
    /// </summary>
    private void CheckColorDevice()//для раскраски
    {
        foreach (var dev in _onlineConf.onlineDevices)
        {
            int countCommandSuccess = 0;
            int countCommandError = 0;
            foreach (var onlineCommandse in dev.fullCommands)
            {
                if (onlineCommandse.state == 1)
                {
                    countCommandSuccess++;
                }
                if (onlineCommandse.state == 4)
                {
                    countCommandSuccess++;
                }
                if (onlineCommandse.state == 3)
                {
                    countCommandError++;
                }
            }

            if (countCommandSuccess > 0)
            {
                dev.state = UnitState.Wait;
            }
            else if (countCommandError > 0)
            {
                dev.state = UnitState.Complete;
            }
            else if (dev.fullCommands.Count > 0)
            {
                dev.state = UnitState.NoConnect;
            }
            else if (dev.fullCommands.Count == 0)
            {
                dev.state = UnitState.Server;
            }
        }
        remoteSelectDeviceControl1.UpdateColor();
        remoteSelectDeviceControl1.RefreshShowDevice();
        remoteResponseControl1.UpdateShowResponse();
    }

    private void FocusDeviceChanged()
    {
        FocusDevices();
    }

    /// <summary>
    /// Pushes the grid's focused device into the command and response views. A null focus is passed
    /// through unchanged, and any exception is only logged.
    /// </summary>
    private void FocusDevices()
    {
        try
        {
            OnlineDevice dev = remoteSelectDeviceControl1.CurrentFocusDevice;
            remoteCommandControl1.SetFocusDevice(dev);
            remoteResponseControl1.SetCurrentDevice(dev);
        }
        catch (Exception e)
        {
            _logger.LogDebug(e, "Ошибка при фокусе устройства");
        }
    }

    /// <summary>
    /// Applies a status reply to local commands. Each reply device is matched by virtual_id, and
    /// each returned command by text against local commands in state 1 or lower, so finished
    /// commands are not overwritten. Finished results collected in logCommands go to a per-day CSV
    /// under the Server Log folder; if parsing throws, nothing is written. Example: a local 'A;' in
    /// state 1 and a reply command with query 'A;' and status done/success moves it to state 2 and
    /// adds one CSV row.
    /// </summary>
    private void ParseCommandResponse(CommandResponce result)
    {
        List<LogCommand> logCommands = new();//для записи лога в файл
        try
        {
            // No device in the reply has pending queries, so polling stops. A later send starts
            // the timer again in SendReqCommands.
            if (result.devices.Where(dev => dev.queries?.Count > 0).ToList().Any() == false)
            {
                timerRefreshCommands.Stop();
            }
            foreach (var device in result.devices.ToList())
            {

                var dev = _onlineConf.onlineDevices.Find(d => d.virtual_id == device.virtual_id);
                if (dev == null)
                {
                    continue;
                }
                if (device.queries == null)
                {
                    continue;
                }
                foreach (var query in device.queries)
                {
                    if (query.commands == null)
                    {
                        continue;
                    }
                    foreach (var com in query.commands)
                    {
                        // ToList takes a snapshot of the matches. Several history entries with the
                        // same command text in state 1 or lower all receive the same reply.
                        foreach (var c in dev.fullCommands.Where(c => c.command == com.query && c.state <= 1).ToList())
                        {
                            ProcessCommandResponse(logCommands, dev, com, c);
                        }
                    }
                }
            }
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_ParseCommandResponse_ParseError);
            _logger.LogDebug(e, "Ошибка парсера ответа");
            return;
        }

        // One file per day, named with yyyyMMdd. The first batch of the day creates it with a
        // header row, and later batches append without one.
        string csvPath = StoragePath.appDataDir + $"/Server Log/BelleRio5-{DateTime.Now:yyyyMMdd}.csv";

        if (logCommands.Count > 0 && !File.Exists(csvPath))
        {
            WriteLogCommandsToCsv(logCommands, csvPath);
        }
        else if (logCommands.Count > 0)
        {
            AppendLogCommandsToCsv(logCommands, csvPath);
        }
    }

    /// <summary>
    /// Appends rows using ';' and invariant culture. HasHeaderRecord is off because the header was
    /// written when the file was created. Errors are logged and rethrown; UpdateCommandRequest then
    /// logs them again and recolours the devices.
    /// </summary>
    private void AppendLogCommandsToCsv(List<LogCommand> logCommands, string path)
    {
        var csvConfig = new CsvHelper.Configuration.CsvConfiguration(CultureInfo.InvariantCulture)
        {
            HasHeaderRecord = false,
            Delimiter = ";",
        };

        try
        {
            using (var stream = File.Open(path, FileMode.Append))
            using (var writer = new StreamWriter(stream))
            using (var csv = new CsvHelper.CsvWriter(writer, csvConfig))
            {
                csv.WriteRecords(logCommands);
            }
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_AppendLogCommandsToCsv_AppendError);
            _logger.LogDebug(e, "Ошибка при добавлении лога");
            throw;
        }
    }

    /// <summary>
    /// Creates or overwrites the day file with CsvHelper's header row, taken from LogCommand's
    /// members, followed by the records. It uses the same delimiter and culture as the append path,
    /// so appended rows line up with this header.
    /// </summary>
    private void WriteLogCommandsToCsv(List<LogCommand> logCommands, string path)
    {

        var csvConfig = new CsvHelper.Configuration.CsvConfiguration(CultureInfo.InvariantCulture)
        {
            Delimiter = ";",
        };

        try
        {
            using (var writer = new StreamWriter(path))
            using (var csv = new CsvHelper.CsvWriter(writer, csvConfig))
            {
                csv.WriteRecords(logCommands);
            }
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_WriteLogCommandsToCsv_WriteError);
            _logger.LogDebug(e, "Ошибка при записи лога");
            throw;
        }
    }

    /// <summary>
    /// Maps one server command status onto the local command. waiting and processing only change
    /// the shown text, and processing also stamps timeServ for the server-time column. done with
    /// success sets state 2 and copies the reply. Any other done result sets state 3, and the text
    /// ends up as the reply plus the formatted error description, or only the description for
    /// serversideerror. Only done results reach the CSV. reply_date is parsed and converted to
    /// local time, and a parse failure is logged and rethrown.
    /// </summary>
    private void ProcessCommandResponse(List<LogCommand> logCommands, OnlineDevice dev,
        Commands com, OnlineCommands onlineCommands)
    {
        try
        {
            onlineCommands.StatusResponce = com.status;
            if (com.status == StatusResponce.waiting)
            {
                onlineCommands.responce = ResourceTextUI.ServerSettings_CommandResponse_WaitingForDevice;
            }
            else if (com.status == StatusResponce.processing)
            {
                onlineCommands.responce = ResourceTextUI.ServerSettings_CommandResponse_Processing;
                onlineCommands.timeServ = DateTime.Now;
            }
            else if (com.status == StatusResponce.done && com.result == StateResponce.success)
            {
                onlineCommands.state = 2;
                onlineCommands.responce = com.reply;
                onlineCommands.respCommands = com.reply;
                onlineCommands.timeRes = DateTime.Parse(com.reply_date).ToLocalTime().ToFormatString();
                AddLogCommands(logCommands, onlineCommands, com);
            }
            else if (com.status == StatusResponce.done)
            {
                onlineCommands.state = 3;
                switch (com.result)
                {
                    case StateResponce.unsupportederror:
                    case StateResponce.profiledisabled:
                        onlineCommands.responce = ResourceTextUI.ServerSettings_CommandResponse_Unsupported;
                        break;
                    case StateResponce.notauthorized:
                        onlineCommands.responce = ResourceTextUI.ServerSettings_CommandResponse_Locked;
                        break;
                }
                if (com.result != StateResponce.success)
                {
                    onlineCommands.responce = com.reply;
                    onlineCommands.respCommands = com.reply;
                    onlineCommands.responce += string.Format(ResourceTextUI.ServerSettings_CommandResponse_CommandError, com.result.GetDescription());

                    if (com.result == StateResponce.serversideerror)
                    {
                        onlineCommands.responce = com.result.GetDescription();
                    }
                }
                onlineCommands.timeRes = DateTime.Parse(com.reply_date).ToLocalTime().ToFormatString();
                AddLogCommands(logCommands, onlineCommands, com);
            }
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_ProcessCommandResponse_ProcessError, com.status);
            _logger.LogDebug(e, "Ошибка обработки команды со статусом {status}",com.status);
            throw;
        }
    }

    /// <summary>
    /// Builds one CSV row holding two durations in seconds, formatted with invariant culture. The
    /// total runs from timeStart (set when the server accepted the command) to the reply; the
    /// server time runs from timeServ (set on the processing status). Duration keeps both
    /// non-negative. Example: timeStart 10:00:00, timeServ 10:00:05 and a reply at 10:00:12 give
    /// total '12' and server '7'. If processing was never seen, the server time falls back to the
    /// total; if timeStart is unset, the total is empty.
    /// </summary>
    private void AddLogCommands(List<LogCommand> logCommands, OnlineCommands dev, Commands com)
    {
        try
        {
            DateTime resDate = DateTime.Parse(com.reply_date).ToLocalTime();
            var timeAll = dev.timeStart == DateTime.MinValue ? "" : (resDate - dev.timeStart).Duration().TotalSeconds.ToString(CultureInfo.InvariantCulture);
            var timeServer = dev.timeServ == DateTime.MinValue ? timeAll : (resDate - dev.timeServ).Duration().TotalSeconds.ToString(CultureInfo.InvariantCulture);
            logCommands.Add(new LogCommand(dev.serial, dev.command, timeServer, timeAll));
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_AddLogCommands_AddError, logCommands.Count, dev.serial, dev.timeStart, dev.timeServ);
            _logger.LogDebug(e, "Ошибка при добавлении команды {logCommands} {serial} {timeStart} {timeServ}",logCommands.Count, dev.serial, dev.timeStart, dev.timeServ);
            throw;
        }
    }

    /// <summary>
    /// Called by the send-mode device picker. Devices ticked in the picker become shown and
    /// selected; every other device is deselected and keeps its visibility. A device that was
    /// hidden gets LastTimeAddDevice stamped. The current editor commands are then sent to the
    /// selected set.
    /// </summary>
    private void SendToSelectDevice(List<SelectedSimpleDevice> selectedDevices)
    {
        //обработка списка устройств для SendToSelectDevice()
        foreach (var device in _onlineConf.onlineDevices)
        {
            var selectDevice = selectedDevices.FirstOrDefault(x => x.Serial == device.serial);
            if (selectDevice == null || !selectDevice.IsSelected)
            {
                device.isSelected = false;
                continue;
            }
            if (!device.IsShow)
            {
                device.LastTimeAddDevice = DateTime.Now;
            }
            device.IsShow = true;
            device.isSelected = true;
        }
        SendToSelectDevice();
    }

    /// <summary>
    /// Sends to every selected device, or to the focused device when none is selected. Nothing is
    /// sent when the editor has no commands, or when there is neither a selection nor a focus.
    /// </summary>
    private void SendToSelectDevice()
    {
        var commands = remoteCommandControl1.GetCommands();
        if (commands == null || commands.Length == 0)
        {
            return;
        }

        var selectedDevices = _onlineConf.onlineDevices.Where(x => x.isSelected).ToList();
        if (!selectedDevices.Any())
        {
            if (remoteSelectDeviceControl1.CurrentFocusDevice != null)
            {
                selectedDevices.Add(remoteSelectDeviceControl1.CurrentFocusDevice);
            }
            else
            {
                return;
            }
        }
        SendCommandToDevice(commands, selectedDevices);
    }

    /// <summary>
    /// Records the commands on each device before sending. reqCommands is the plain concatenation
    /// and strCommands the newline-joined text: ['A=1;','B;'] gives 'A=1;B;' and 'A=1;\nB;'. Each
    /// command goes into fullCommands, the history shown to the user, and into newCommands, the
    /// queue that ExecuteSendReqCommands sends and then empties. The single-device branch differs
    /// only in which overloads move the device to the top and send.
    /// </summary>
    private async Task SendCommandToDevice(string[] commands, List<OnlineDevice> devices)
    {
        string reqCommands = string.Join("", commands);
        string strCommands = string.Join("\n", commands);
        foreach (var selectedDevice in devices)
        {
            selectedDevice.reqCommands = reqCommands;
            selectedDevice.strCommands = strCommands;
            selectedDevice.working = true;
            foreach (var s in commands)
            {
                selectedDevice.fullCommands.Add(new OnlineCommands(s, selectedDevice.serial));
                selectedDevice.newCommands.Add(new OnlineCommands(s, selectedDevice.serial));
            }
        }

        if (devices.Count == 1)
        {
            MaceDeviceFirstList(devices.First());
            await SendReqCommands(devices.First());
        }
        else
        {
            MaceDeviceFirstList(devices);
            await SendReqCommands(devices);
        }
    }

    // Метод перемещающий переданное устройство в топ списка.
    // Устройство выводится в первую ячейку грида главного окна
    private void MaceDeviceFirstList(OnlineDevice dev)
    {
        // When no device is shown, the list order is left unchanged; otherwise focus moves to row
        // 0 after the move.
        if (!IsAnyShowDevice())
        {
            return;
        }
        _onlineConf.onlineDevices.Remove(dev);
        _onlineConf.onlineDevices.Insert(0, dev);
        remoteSelectDeviceControl1.UpdateShowDevice();
        remoteSelectDeviceControl1.SetFocusedDevice(0);
    }

    // Метод перемещающий переданные устройства в топ списка.
    // Устройства выводятся в первых ячейках грида главного окна
    private void MaceDeviceFirstList(List<OnlineDevice> devices)
    {
        if (!IsAnyShowDevice())
        {
            return;
        }
        // Each device is inserted at index 0 in turn, so the group lands at the top in reverse
        // order: sending to [A,B,C] leaves C, B, A first.
        foreach (var device in devices)
        {
            _onlineConf.onlineDevices.Remove(device);
            _onlineConf.onlineDevices.Insert(0, device);
        }
        remoteSelectDeviceControl1.UpdateShowDevice();
        remoteSelectDeviceControl1.SetFocusedDevice(0);
    }

    // Метод проверяющий наличие отображаемых устройств в списке
    private bool IsAnyShowDevice()
    {
        // Null-tolerant: a missing OnlineConfig or device list counts as nothing shown.
        return _onlineConf?.onlineDevices?.Any(item => item.IsShow) == true;
    }

    public void BtnDownloadProfile_Click(object sender, EventArgs e)
    {
        DownloadProfile();
    }

    /// <summary>
    /// Refreshes the device list first because the profile dialog works on onlineDevices.
    /// GetDevices catches its own errors, so the IsConnected check is what keeps the dialog closed
    /// when offline. The dialog's SendLog downloads listed files directly, and
    /// GetFreshConfiguration starts a new export from the devices.
    /// </summary>
    public async void DownloadProfile()
    {
        try
        {
            await GetDevices();
            if (!_selectServer.IsConnected)
            {
                return;
            }

            //add handler 
            Loadprofile loadprofile = new Loadprofile(_remoteDeviceService, _onlineConf, _logger, _selectServer);
            loadprofile.SendLog += GetListProfilesFromServer;
            loadprofile.GetFreshConfiguration += RequestConfFromServer;
            loadprofile.ShowDialog();
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_DownloadProfile_LoadError);
            _logger.LogDebug(e, "Ошибка при загрузке профиля");
        }
    }

    /// <summary>
    /// Downloads the files one after another; each GetProfileFromServer call saves its file and
    /// opens it in the main form. An exception from one download ends the loop for the remaining
    /// files.
    /// </summary>
    private async void GetListProfilesFromServer(List<DataFiles> dataFiles)
    {

        try
        {
            foreach (DataFiles fileLog in dataFiles)
            {
                await GetProfileFromServer(fileLog);
            }

            remoteSelectDeviceControl1.UpdateShowDevice();
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_GetListProfilesFromServer_GetLastProfileError);
            _logger.LogDebug(e, "Ошибка при получении последнего профиля с сервера");
        }
    }

    /// <summary>
    /// Starts a profile export using only devices with loadProfileState 0, that is, devices not
    /// already exporting. They are brought into view, sent CONFREQUEST=0; and moved to stage 1 with
    /// their size counter reset. UpdateCommandRequest moves them to stage 2 once that command
    /// succeeds, and LoadProfile returns them to 0 after the download.
    /// </summary>
    private void RequestConfFromServer(List<OnlineDevice> devices)
    {
        if (devices == null || devices.Count == 0)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_RequestConfFromServer_NoDevices);
            return;
        }
        var devs = devices.Where(x => x.loadProfileState == 0).ToList();
        if (devs is null || devs.Count == 0)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_RequestConfFromServer_AlreadyLoading);
            return;
        }
        AddSelectedDevice(devs);
        SendCommandToDevice(["CONFREQUEST=0;"], devs);
        foreach (var dev in devs)
        {
            dev.loadProfileState = 1;
            dev.lastSizeProfile = 0;
            _logger.LogInformation(ResourceTextUI.ServerSettings_RequestConfFromServer_ProfileExportSent, dev.serial);
        }
    }

    #region AddSelectDevice
    /// <summary>
    /// Refreshes the server's device list, then opens the picker in Add mode. Its Apply result
    /// replaces which devices are shown.
    /// </summary>
    private async void AddDevice()
    {

        try
        {
            await GetDevices();
            if (_selectServer.IsConnected)
            {
                var form = new SelectingRemoteDeviceForm(_remoteDeviceService, _onlineConf, SelectingDeviceMode.Add, _largeFont, _logger);
                form.Apply += AddSelectedDeviceFromSelectedForm;
                form.ShowDialog();
            }
        }
        catch (Exception e)
        {
            _logger.LogDebug(e, "Ошибка при нажатии кнопки добавления устройств");
        }
    }

    private void AddSelectedDeviceFromSelectedForm(List<SelectedSimpleDevice> selectedDevices)
    {
        AddSelectedDevice(selectedDevices, true);
    }

    /// <summary>
    /// Wraps the devices as picker entries marked IsShow, so they take the same path as the picker
    /// result without hiding any other device.
    /// </summary>
    private void AddSelectedDevice(List<OnlineDevice> devices)
    {
        var selectedDevices = devices.Select(x => new SelectedSimpleDevice(x) { IsShow = true }).ToList();
        AddSelectedDevice(selectedDevices, false);
    }

    // С полученными данными переносит и переносит отображаемые устройства в начало списка
    // Полученный список устройств был тщательно обработан на панели SelectingRemoteDevice до получения
    private void AddSelectedDevice(List<SelectedSimpleDevice> selectedDevices, bool isHideShowDevice)
    {
        // Walks the whole online list. A device not in the list, or not marked IsShow, is
        // deselected and, only when isHideShowDevice is set, hidden. Matched devices are shown,
        // and they are stamped with LastTimeAddDevice if they were hidden before. Example: list
        // {A,B,C}, the picker keeps only B and hiding is on, so A and C are hidden and B moves to
        // the top with focus.
        var selectedDeviceOnline = new List<OnlineDevice>();
        foreach (OnlineDevice device in _onlineConf.onlineDevices)
        {
            SelectedSimpleDevice selectDevice = selectedDevices.FirstOrDefault(x => x.Serial == device.serial);
            if (selectDevice == null || !selectDevice.IsShow)
            {
                if (isHideShowDevice)
                {
                    device.IsShow = false;
                }

                device.isSelected = false;
                continue;
            }
            if (!device.IsShow)
            {
                device.LastTimeAddDevice = DateTime.Now;
            }
            device.IsShow = true;
            selectedDeviceOnline.Add(device);
        }

        // Nothing matched, so only the grid is refreshed; the reordering helpers need at least one
        // device.
        if (!selectedDeviceOnline.Any())
        {
            remoteSelectDeviceControl1.UpdateShowDevice();
            return;
        }
        if (selectedDeviceOnline.Count == 1)
        {
            MaceDeviceFirstList(selectedDeviceOnline.First());
            return;
        }

        MaceDeviceFirstList(selectedDeviceOnline);
    }

    #endregion

    #region SettingSecurityToDevice

    /// <summary>
    /// Opens the protection dialog for the focused device. The current security state is requested
    /// at once with the device's base query plus ';', and the dialog's create and remove events
    /// send further commands. ShowDialog blocks, so the UpdateResponse handler is attached to
    /// _actionUpdateRequest exactly while the dialog is open, and each poll can refresh it.
    /// </summary>
    private void SettingSecurityToDevice()
    {
        OnlineDevice device = remoteSelectDeviceControl1.CurrentFocusDevice;

        if (device == null)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_SettingSecurityToDevice_SelectDevice);
            return;
        }

        var remoteDeviceSecurity = new RemoteDeviceSecurity();
        remoteDeviceSecurity.Initialize(device, _securityService, _logger);
        string command = remoteDeviceSecurity.DeviceSecurity.GetBaseCommandGetSecurity();
        SendCommandFromSecurity(command + ";", device, remoteDeviceSecurity);

        remoteDeviceSecurity.CreateSecurity += s => SendCommandFromSecurity(s, device, remoteDeviceSecurity);
        remoteDeviceSecurity.RemoveSecurity += s => SendCommandFromSecurity(s, device, remoteDeviceSecurity);
        _actionUpdateRequest += remoteDeviceSecurity.UpdateResponse;
        remoteDeviceSecurity.ShowDialog();
        _actionUpdateRequest -= remoteDeviceSecurity.UpdateResponse;
    }

    /// <summary>
    /// After sending, hands the dialog the newest history entry whose text contains the command,
    /// which is the entry SendCommandToDevice just added. If nothing matches, Last throws and the
    /// error is logged.
    /// </summary>
    private async void SendCommandFromSecurity(string command, OnlineDevice device, RemoteDeviceSecurity remoteDeviceSecurity)
    {
        try
        {
            await SendCommandToDevice([command], [device]);
            var onlineCommands = device.fullCommands.Last(x => x.command.Contains(command));
            remoteDeviceSecurity.SetRemoteCommand(onlineCommands);
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_SendCommandFromSecurity_SendError, e.Message);
            _logger.LogDebug(e, "Ошибка отправки команды защиты на устройство {device}, command", device.serial, command);
        }
    }
    #endregion

    #region SendToDevice
    //открывает форму выбора устройств для отправки, полученный список устройств помещает в лист SelectedDevices
    private async void SendToDevice()
    {
        try
        {
            // The list is refreshed first so the picker offers devices newly registered on the
            // server. Its Apply goes to the overload that marks the selection and sends.
            await GetDevices();
            if (_selectServer.IsConnected)
            {
                var form = new SelectingRemoteDeviceForm(_remoteDeviceService, _onlineConf, SelectingDeviceMode.Send, _largeFont, _logger);
                form.Apply += SendToSelectDevice;
                form.ShowDialog();
            }
        }
        catch (Exception e)
        {
            _logger.LogDebug(e, "Ошибка при нажатии кнопки отправки не выбранным устройствам команд");
        }
    }
    #endregion

    //запрашивает список устройств, полученный список помещаем в лист onlineDevice
    private async Task GetDevices()
    {
        try
        {
            // Server buttons are disabled during the request and re-enabled in finally, whatever
            // the outcome. New devices are appended by virtual_id. Devices already present keep
            // their history and are not removed here, and a null result leaves the list as it is.
            UpdateConnectionStateButtonServer(false);

            // Получает список устройств 
            List<Device> result = await _remoteDeviceService.GetDeviceListResponse();
            if (result == null)
            {
                return;
            }

            foreach (Device device in result)
            {

                if (_onlineConf.onlineDevices.All(on => on.virtual_id != device.virtual_id))
                {
                    _onlineConf.onlineDevices.Add(new OnlineDevice(device.device_id, device.virtual_id));
                }
            }
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_GetDevices_GetListError);
            _logger.LogDebug(e, "Ошибка при получении списка устройств");
        }
        finally
        {
            UpdateConnectionStateButtonServer(true);
        }
    }

    // Переключение состояержения данного контрола в зависимости от состояния подключения к серверу
    private void UpdateConnectionStateButtonServer(bool isConnection)
    {
        // The command and device views get their connected or connecting layout, and the file,
        // profile and save-session buttons follow the flag. btnLoadSession is handled separately
        // by SuccessfulConnection and DisconnectServer.
        if (isConnection)
        {
            remoteCommandControl1.MakeConnectServer();
            remoteSelectDeviceControl1.MakeConnectServer();
            sbRemoteFileDevice.Enabled = true;
            btnDownloadProfile.Enabled = true;
            btnSaveSession.Enabled = true;
        }
        else
        {
            remoteCommandControl1.StartConnectServer();
            remoteSelectDeviceControl1.StartConnectServer();
            sbRemoteFileDevice.Enabled = false;
            btnDownloadProfile.Enabled = false;
            btnSaveSession.Enabled = false;
        }
    }

    /// <summary>
    /// Sends every device's queue in parallel, then focuses the newest response, polls once
    /// straight away and starts the 5-second refresh timer. If any of these steps throws, the error
    /// is logged and the timer is not started.
    /// </summary>
    private async Task SendReqCommands(List<OnlineDevice> devices)
    {
        try
        {
            await Task.WhenAll(devices.Select(ExecuteSendReqCommands).ToArray());
            remoteResponseControl1.FocusLastResponse();
            await UpdateCommandRequest();
            timerRefreshCommands.Start();
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_SendReqCommands_SendGroupError);
            _logger.LogDebug(e, "Ошибка отправки группы команд");
        }
    }

    /// <summary>
    /// Single-device form of the same sequence: send, focus the newest response, poll once, start
    /// the timer.
    /// </summary>
    private async Task SendReqCommands(OnlineDevice dev)
    {
        try
        {
            await ExecuteSendReqCommands(dev);
            remoteResponseControl1.FocusLastResponse();

            await UpdateCommandRequest();
            timerRefreshCommands.Start();
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_SendReqCommands_SendGroupError);
            _logger.LogDebug(e, "Ошибка отправки группы команд");
        }
    }

    //метод отправки команд
    private async Task ExecuteSendReqCommands(OnlineDevice dev)
    {
        // Sends the device's newCommands queue as one request. For each returned command, local
        // history entries with the same text and state 0 or lower receive the outcome.
        // profiledisabled and other failures go to state 3 with a fixed message; success goes to
        // state 1, which the status poll then picks up. All matched entries receive timeStart and
        // the query_id used for polling and cancelling. The queue is cleared only when the server
        // answered, so after a null reply the commands stay queued and go out with the next send.
        try
        {
            List<Device> devices = new();
            List<Commands> command = dev.newCommands.Select(x => new Commands { command = x.command }).ToList();
            devices.Add(new Device { virtual_id = dev.virtual_id, commands = command });

            // Отправляет запрос команд на сервер
            CommandResponce result = await _remoteDeviceService.AddCommandRequest(devices);
            if (result != null)
            {
                _logger.LogInformation(ResourceTextUI.ServerSettings_ExecuteSendReqCommands_CommandsSentSuccess, dev.serial);
                foreach (var device in result.devices)
                {
                    foreach (var com in device.commands)
                    {
                        foreach (OnlineCommands onlineCommand in dev.fullCommands.Where(c => c.command == com.command && c.state <= 0).ToList())
                        {
                            if (com.result == StateResponce.profiledisabled)
                            {
                                onlineCommand.state = 3;
                                onlineCommand.respCommands = ResourceTextUI.ServerSettings_CommandResponse_UnsupportedMinLength;
                                onlineCommand.responce = ResourceTextUI.ServerSettings_CommandResponse_UnsupportedMinLength;
                            }
                            else if (com.result != StateResponce.success)
                            {
                                onlineCommand.state = 3;
                                onlineCommand.respCommands = ResourceTextUI.ServerSettings_CommandResponse_Unsupported;
                                onlineCommand.responce = ResourceTextUI.ServerSettings_CommandResponse_Unsupported;
                            }
                            else
                            {
                                onlineCommand.state = 1;
                            }

                            onlineCommand.timeStart = DateTime.Now;
                            onlineCommand.query_id = device.query_id;
                        }
                    }
                }
                dev.newCommands.Clear();
            }
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_ExecuteSendReqCommands_SendCommandsError);
            _logger.LogDebug(e, "Ошибка при отправке команд");
        }
    }

    //event timer для обновления статуса
    private async void timerRefreshCommands_Tick(object sender, EventArgs e)
    {
        try
        {
            // Errors from a poll are logged at information level, and the timer keeps running.
            await UpdateCommandRequest();
        }
        catch (Exception exception)
        {
            _logger.LogInformation(ResourceTextUI.ServerSettings_timerRefreshCommands_Tick_UpdateError);
            _logger.LogInformation(exception, ResourceTextUI.ServerSettings_timerRefreshCommands_Tick_UpdateError);
        }
    }

    /// <summary>
    /// Runs one polling round in four guarded stages, each calling CheckColorDevice and stopping
    /// when it fails: build the query list, ask the server, apply the reply, then detect finished
    /// profile exports. Every device with any history is included. Its queries are the distinct
    /// query_ids of commands in state 1 or lower with a non-negative id. Example: pending commands
    /// with ids 5, 5 and 7 plus a finished one with id 3 give queries {5, 7}. Subscribers of
    /// _actionUpdateRequest are notified after the colours are updated.
    /// </summary>
    private async Task UpdateCommandRequest()
    {
        List<Device> devices = new();
        CommandResponce result;
        try
        {
            foreach (OnlineDevice device in _onlineConf.onlineDevices)
            {
                if (device.fullCommands.Count == 0)
                {
                    continue;
                }

                var queryDevice = device.fullCommands.Where(x => x.state <= 1 && x.query_id >= 0).Select(x => x.query_id).ToHashSet().Select(x => new Queries() { query_id = x }).ToList();
                devices.Add(new Device() { virtual_id = device.virtual_id, queries = queryDevice });
            }
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_UpdateCommandRequest_FormDevicesError, devices.Count);
            _logger.LogDebug(e, "Ошибка при формировании устройств {devices}", devices.Count);
            CheckColorDevice();
            return;
        }

        try
        {
            // Получаем отклик с сервера на запрошенные команды
            result = await _remoteDeviceService.GetCommandRequestStatus(devices);
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_UpdateCommandRequest_GetStatusError);
            _logger.LogDebug(e, "Ошибка при запросе статуса команд с сервера");
            CheckColorDevice();
            return;
        }

        try
        {
            if (result != null)
            {
                ParseCommandResponse(result);
            }
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_UpdateCommandRequest_ProcessStatusError);
            _logger.LogDebug(e, "Ошибка при обработке запроса статуса с сервера");
            CheckColorDevice();
            return;
        }

        try
        {
            // Masks are recalculated on every poll because they depend on the states just changed.
            UpdateMaskCommand();
            // Проверяем были ли поучены профиля от устройств

            foreach (OnlineDevice onlineDevice in _onlineConf.onlineDevices.Where(dev => dev.loadProfileState == 1).ToList())
            {
                // Only the latest CONFREQUEST entry counts, so an older successful request does
                // not end a newer export. On success the device moves to stage 2, a state-4 row is
                // added to show download progress, and timerCheckProfile starts polling the file.
                var index = onlineDevice.fullCommands.FindLastIndex(com => com.command.Contains("CONFREQUEST"));
                if (index >= 0 && onlineDevice.fullCommands[index].state == 2)
                {
                    onlineDevice.loadProfileState = 2;
                    OnlineCommands newComLog = new OnlineCommands(ResourceTextUI.ServerSettings_ProfileRequest, onlineDevice.serial)
                    { state = 4 };
                    onlineDevice.fullCommands.Add(newComLog);
                    timerCheckProfile.Start();
                }
            }
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_UpdateCommandRequest_ProcessResponseError);
            _logger.LogDebug(e, "Ошибка при обработке ответа команд");
        }

        CheckColorDevice();
        _actionUpdateRequest?.Invoke();
    }

    private void UpdateMaskCommand()
    {
        foreach (var dev in _onlineConf.onlineDevices)
        {
            foreach (var devFullCommand in dev.fullCommands)
            {
                UpdateCommandMask(devFullCommand);
            }
        }
    }

    /// <summary>
    /// Only commands starting with SUPERPASSWORD= get masks; both masks are reset first, so other
    /// commands show their raw text. The character right after '=' picks the request text: '0' is
    /// removal, '1' or '2' is the protection level. The response mask is set only for state 2
    /// (success) or state 3 (error). Example: 'SUPERPASSWORD=2...' in state 3 shows the level-2
    /// request text and the set-protection error text.
    /// </summary>
    private static void UpdateCommandMask(OnlineCommands devFullCommand)
    {
        devFullCommand.MaskRequest = null;
        devFullCommand.MaskResponse = null;
        if (devFullCommand.command.StartsWith("SUPERPASSWORD="))
        {
            var resCommand = devFullCommand.command.Substring("SUPERPASSWORD=".Length, 1);
            if (resCommand == "0")
            {
                devFullCommand.MaskRequest = ResourceTextUI.ServerSettings_UpdateCommandMask_RemoveProtectionRequest;
            }
            else if (resCommand == "1")
            {
                devFullCommand.MaskRequest = ResourceTextUI.ServerSettings_UpdateCommandMask_SetProtectionLevel1Request;
            }
            else if (resCommand == "2")
            {
                devFullCommand.MaskRequest = ResourceTextUI.ServerSettings_UpdateCommandMask_SetProtectionLevel2Request;
            }

            if (devFullCommand.state == 2)
            {
                if (resCommand == "0")
                {
                    devFullCommand.MaskResponse = ResourceTextUI.ServerSettings_UpdateCommandMask_RemoveProtectionSuccess;
                }
                else if (resCommand == "1" || resCommand == "2")
                {
                    devFullCommand.MaskResponse = ResourceTextUI.ServerSettings_UpdateCommandMask_SetProtectionSuccess;
                }
            }
            else if (devFullCommand.state == 3)
            {
                if (resCommand == "0")
                {
                    devFullCommand.MaskResponse = ResourceTextUI.ServerSettings_UpdateCommandMask_RemoveProtectionError;
                }
                else if (resCommand == "1" || resCommand == "2")
                {
                    devFullCommand.MaskResponse = ResourceTextUI.ServerSettings_UpdateCommandMask_SetProtectionError;
                }
            }
        }
    }

    //загрузка приофиля
    private async void timerCheckProfile_Tick(object sender, EventArgs e)
    {
        try
        {
            // The timer is stopped first so a slow download is not re-entered by the next tick.
            // finally restarts it in every case, including the early return when no device is at
            // stage 2, so after the first export it keeps ticking every 5 seconds.
            timerCheckProfile.Stop();
            List<OnlineDevice> listProfileDevice = _onlineConf.onlineDevices.Where(dev => dev.loadProfileState == 2).ToList();
            if (listProfileDevice.Count == 0)
            {
                timerCheckProfile.Stop();
                return;
            }
            await LoadProfile(listProfileDevice);
        }
        catch (Exception exception)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_timerCheckProfile_Tick_GetProfileError);
            _logger.LogDebug(exception, "Ошибка при получении профиля с сервера");
        }
        finally
        {
            timerCheckProfile.Start();
        }
    }

    /// <summary>
    /// Tracks the newest remote file of each exporting device. While the file keeps growing, its
    /// size is recorded and shown in the state-4 row. Once growth stops, the file is downloaded
    /// when more than 60 seconds have passed since the last growth or the file ends with the
    /// marker, and the size has grown since it was first seen. '&amp;&amp;' binds looser than '|',
    /// which gives that grouping. Example: first size 1000, last 5400, unchanged for 61 s, so the
    /// row goes to state 5, the file is downloaded and the device returns to stage 0.
    /// </summary>
    private async Task LoadProfile(List<OnlineDevice> listProfileDevice)
    {
        foreach (OnlineDevice dev in listProfileDevice)
        {
            try
            {
                List<DataFiles> files = await _remoteDeviceService.CheckProfileFromDevice(dev);
                DataFiles data = files.LastOrDefault();
                if (data == null)
                {
                    return;
                }

                // Compares the file date with Monday of the current week. DayOfWeek counts Sunday
                // as 0, so on a Wednesday (3) the offset is 2 days back and on a Sunday 6. Growth
                // is counted only for a file with that date.
                bool isOldOrOld = data.dateTime == DateTime.Now.Date - new TimeSpan(((int)DateTime.Now.DayOfWeek + 6) % 7, 0, 0, 0);
                // The progress row is the latest state-4 entry; without one, the device is skipped
                // this round.
                OnlineCommands command = dev.fullCommands.LastOrDefault(com => com.state == 4);
                if (command is null)
                {
                    continue;
                }

                if (data.size > dev.lastSizeProfile & isOldOrOld)
                {
                    dev.lastSizeProfile = data.size;
                    command.size = data.size;
                    // firstSize keeps the first size seen, so a download requires at least one
                    // later growth.
                    if (command.firstSize == 0)
                    {
                        command.firstSize = data.size;
                    }

                    dev.lastTimeUpdateProfile = DateTime.Now;
                    UpdateProfileRow(dev, command);
                    continue;
                }

                bool isEnd = await CheckEndProfile(data);
                if (DateTime.Now - dev.lastTimeUpdateProfile > _span60Seconds | isEnd && command.firstSize < dev.lastSizeProfile)
                {
                    command.state = 5;
                    await GetProfileFromServer(data);
                    // Resetting the size to 0 and the stage to 0 lets a later export start from
                    // scratch.
                    dev.lastSizeProfile = 0;
                    dev.loadProfileState = 0;
                    CheckColorDevice();
                    continue;
                }
                UpdateProfileRow(dev, command);
            }
            catch (Exception e)
            {
                _logger.LogDebug(e, "Ошибка при получении профиля с сервера {serial}", dev.serial);
                // Rethrown, so a failure ends this round for the remaining devices;
                // timerCheckProfile_Tick logs it.
                throw;
            }
        }
    }

    /// <summary>
    /// Refreshes the response view only when the device is the one focused in the grid, compared by
    /// serial.
    /// </summary>
    private void UpdateProfileRow(OnlineDevice dev, OnlineCommands command)
    {
        OnlineDevice currentOnlineDevice = remoteSelectDeviceControl1.CurrentFocusDevice;
        if (currentOnlineDevice == null)
        {
            return;
        }

        if (currentOnlineDevice.serial == dev.serial)
        {
            remoteResponseControl1.UpdateResponse(command);
        }
    }

    /// <summary>
    /// Requests only the file tail: the offset is the file size minus the marker length L, so a
    /// 5400-byte file gives 5400 − L. The result is true when any returned chunk equals the marker
    /// byte for byte. A null reply or any failure gives false, so the 60-second rule still applies.
    /// The offset is written into the caller's DataFiles object, which is why GetProfileFromServer
    /// sets it back to 0.
    /// </summary>
    private async Task<bool> CheckEndProfile(DataFiles data)
    {
        try
        {
            data.offset = data.size - _endProfile.Length;
            var devices = new List<Device>() { new() { device_id = data.serial, include_real_id = true, datafiles = new() { data } } };
            var result = await _remoteDeviceService.GetLog(devices);
            if (result != null)
            {
                bool isEndProfile = false;
                foreach (var df in result!.devices.SelectMany(d => d.datafiles).ToList())
                {
                    try
                    {
                        if (df.content != null && df.content.SequenceEqual(_endProfile))
                        {
                            isEndProfile = true;
                        }
                    }
                    catch (Exception e)
                    {
                        _logger.LogWarning(ResourceTextUI.ServerSettings_CheckEndProfile_CheckFileError, df.name);
                        _logger.LogDebug(e, "Ошибка при проверке файла профиля - {df}",  df.name);
                    }
                }
                return isEndProfile;
            }
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_CheckEndProfile_CheckProfileError);
            _logger.LogDebug(e, "Ошибка при проверке файла профиля");
        }

        return false;
    }

    /// <summary>
    /// Downloads the whole file and writes each returned file as a profile under
    /// devicesConfigsPath, in one folder per virtual_id. The file name is virtual_id, the file date
    /// as yyMMdd and the download time as yyMMddHHmmss. The content is rebuilt as version, dash
    /// separator, module bytes, asterisk separator, command text and the end marker. The path is
    /// stored on the device's latest state-5 entry that has no path yet, then the profile opens in
    /// the main form. Per-file errors are logged and the next file is tried.
    /// </summary>
    private async Task GetProfileFromServer(DataFiles data)
    {
        try
        {
            data.offset = 0;
            var devices = new List<Device>() { new() { device_id = data.serial, include_real_id = true, datafiles = new() { data } } };
            CommandResponce result = await _remoteDeviceService.GetLog(devices);
            if (result != null)
            {
                foreach (var device in result.devices)
                {
                    foreach (var dataFile in device.datafiles)
                    {
                        try
                        {
                            string path = $"{_mainForm.appConfig.devicesConfigsPath}\\{device.virtual_id}";
                            string fullPath = path + $"\\{device.virtual_id}_{data.dateTime:yyMMdd}_{DateTime.Now:yyMMddHHmmss}{ConfiguratorTypeConstant.FormatProfile}";

                            Directory.CreateDirectory(path);

                            var profile = DeviceProfile.ParseProfileContent(dataFile.content);

                            var newLine = Environment.NewLine;

                            var resBytes = Base.GetBytes(profile.Version + newLine)
                                .Concat(Base.GetBytes("\r\n----------\r\n"))
                                .Concat(profile.ModulesContent)
                                .Concat(Base.GetBytes(newLine + "\r\n**********\r\n" + newLine + profile.CommandContent + newLine + "##########"));

                            File.WriteAllBytes(fullPath, resBytes.ToArray());
                            var com = _onlineConf.onlineDevices.LastOrDefault(dev => dev.virtual_id == device.virtual_id)?.fullCommands
                                .LastOrDefault(com => com.state == 5 && com.pathProfile == null);
                            if (com is not null)
                            {
                                com.pathProfile = fullPath;
                            }
                            await _mainForm.LoadProfile(fullPath);
                            _mainForm.BringToFront();
                            _logger.LogInformation(ResourceTextUI.ServerSettings_GetProfileFromServer_ProfileLoaded, fullPath);
                        }
                        catch (Exception e)
                        {
                            _logger.LogWarning(ResourceTextUI.ServerSettings_GetProfileFromServer_LoadProfileError, dataFile.name);
                            _logger.LogDebug(e, "Ошибка при загрузке профиля {dataFile}", dataFile.name);
                        }
                    }
                }
            }
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_ExecuteSendReqCommands_SendCommandsError);
            _logger.LogDebug(e, "Ошибка при отправке команд");
        }

        // The views are refreshed even when the request failed.
        remoteSelectDeviceControl1.RefreshShowDevice();
        remoteResponseControl1.UpdateResponse();
    }

    /// <summary>
    /// Uses ConnectionToServer's defaults: a gettoken request that may restore the last session
    /// after connecting.
    /// </summary>
    private async void ConnectionToServerHandler(Server server)
    {
        try
        {
            await ConnectionToServer();
        }
        catch (Exception e)
        {
            _logger.LogDebug(e, "Ошибка нажатия подключения к серверу");
        }
    }

    /// <summary>
    /// Serves as both connect and disconnect. With a connected server and any request other than
    /// refreshtoken, it disconnects (writing the session) and returns false. Otherwise it takes the
    /// edited server and drops stored tokens for a server missing from the saved list. It clears
    /// the access token when a password is entered and keeps the stored token when the password is
    /// empty, and the port defaults to 2231. A token reply means success; with no reply, the
    /// connection still counts when IsEndDateServer is false. Network failures only disconnect;
    /// other errors also blank the tokens.
    /// </summary>
    public async Task<bool> ConnectionToServer(string typeReq = "gettoken", bool isLoadLastSession = true)
    {
        var currentEditServer = _selectServer;
        try
        {
            if (currentEditServer.IsConnected && typeReq != "refreshtoken")
            {
                _logger.LogDebug("Восстановление подключения к {serser}", currentEditServer.addrServer);
                await SetAuthToDefault();
                _onlineConf.SetConnectionResult(false);
                return false;
            }

            currentEditServer = _currentIRemoteAuthorization.GetEditServer();
            if (_onlineConf.servers.Find(s => s.IsEqualServer(currentEditServer)) == null)
            {
                currentEditServer.accessToken = null;
                currentEditServer.refreshToken = null;
                currentEditServer.refreshTime = default;
            }
            else if (string.IsNullOrEmpty(currentEditServer.password))
            {
                _logger.LogDebug("{server}:{login} Подключение по токену", currentEditServer.addrServer, currentEditServer.login);
            }
            else
            {
                _logger.LogDebug("{server}:{login} Подключение по паролю", currentEditServer.addrServer, currentEditServer.login);
            }

            currentEditServer.accessToken = string.IsNullOrEmpty(currentEditServer.password) ? currentEditServer.accessToken : null;
            currentEditServer.port = string.IsNullOrEmpty(currentEditServer.port) ? "2231" : currentEditServer.port;

            GetAccessTokenResponse response = await _onlineConf.ExecuteRequestAsync<GetAccessTokenResponse>(currentEditServer, typeReq);
            if (response != null)
            {
                currentEditServer.accessToken = response.AccessToken;
                currentEditServer.refreshToken = response.RefreshToken;
                currentEditServer.password = null;
                // The token gets a refresh time 3500 seconds ahead: one obtained at 10:00:00 gets
                // 10:58:20.
                currentEditServer.refreshTime = DateTime.Now.AddSeconds(3500);
                _onlineConf.waitTokenRefresh = false;
                _logger.LogDebug("{server}:{login} Получен токен", currentEditServer.addrServer, currentEditServer.login);
                var serIndex = _onlineConf.servers.FindIndex(s => s.IsEqualServer(currentEditServer));
                // The server is stored as a new Server carrying the current connection flag. The
                // saved list changes only when the save box is ticked, and a newly saved server is
                // also added to every authorization view.
                var editServer = new Server(currentEditServer) { IsConnected = _selectServer?.IsConnected == true };
                var isSaveCheckBox = _currentIRemoteAuthorization.IsCheckSaveServer();
                if (serIndex < 0 && isSaveCheckBox)
                {
                    _onlineConf.servers.Add(editServer);

                    foreach (IRemoteAuthorization iRemoteAuthorization in _remoteAuthorizationList)
                    {
                        iRemoteAuthorization.AddServer(currentEditServer);
                    }
                }
                else if (isSaveCheckBox)
                {
                    _onlineConf.servers[serIndex] = editServer;
                }

                SetServer(editServer);
                _mainForm.appConfig.Servers = _onlineConf.servers;

                // A token refresh keeps the current layout; only a fresh login runs
                // SuccessfulConnection.
                if (typeReq != "refreshtoken")
                {
                    SuccessfulConnection();
                }

                _onlineConf.SetConnectionResult(true);
                if (isLoadLastSession)
                {
                    _logger.LogDebug("Попытка загрузить сессию после успешного обновления токена {typeReq}", typeReq);
                    TryApplyLastSession();
                }
                return true;
            }

            // No token came back, but IsEndDateServer reports the stored one still valid, so the
            // connection is treated as successful.
            if (!currentEditServer.IsEndDateServer())
            {
                _logger.LogDebug("{server}:{login} Подключение не требуется, токен свежый", currentEditServer.addrServer, currentEditServer.login);
                SuccessfulConnection();
                _onlineConf.SetConnectionResult(true);
                if (isLoadLastSession)
                {
                    _logger.LogDebug("Попытка загрузить сессию после неуспешного обновления токена {typeReq}", typeReq);
                    TryApplyLastSession();
                }
                return true;
            }

            if (response == null)
            {
                await SetAuthToDefault();
                _logger.LogWarning(ResourceTextUI.ServerSettings_ConnectionToServer_InputDataError);
            }
        }
        catch (Exception e)
        {
            if (IsConnectionFailure(e))
            {
                _logger.LogWarning(ResourceTextUI.ServerSettings_ConnectionToServer_NoConnection);
                _logger.LogDebug(e, "Отсутствует соединение с сервером");
                DisconnectServer();
            }
            else
            {
                _logger.LogWarning(ResourceTextUI.ServerSettings_ConnectionToServer_AuthError);
                currentEditServer.accessToken = "";
                currentEditServer.refreshToken = "";
                await SetAuthToDefault();
            }
        }
        finally
        {
            // Every authorization view is told the attempt has ended on every path, including the
            // early disconnect return.
            foreach (IRemoteAuthorization iRemoteAuthorization in _remoteAuthorizationList)
            {
                iRemoteAuthorization.EndTryConnection();
            }
        }
        _onlineConf.SetConnectionResult(false);
        return false;
    }

    /// <summary>
    /// Walks the inner-exception chain. HttpRequestException or any cancellation counts as a lost
    /// connection at once. The first WebException or SocketException found decides by its status
    /// code, and any other chain gives false. Example: a wrapper around a SocketException with
    /// ConnectionRefused returns true at the second level.
    /// </summary>
    private static bool IsConnectionFailure(Exception exception)
    {
        for (Exception current = exception; current != null; current = current.InnerException)
        {
            switch (current)
            {
                case HttpRequestException:
                case TaskCanceledException:
                case OperationCanceledException:
                    return true;
            }

            if (current is WebException webException)
            {
                return IsConnectionFailure(webException.Status);
            }

            if (current is SocketException socketException)
            {
                return IsConnectionFailure(socketException.SocketErrorCode);
            }
        }

        return false;
    }

    /// <summary>
    /// The listed statuses count as network loss; any other WebException status, such as
    /// ProtocolError, gives false.
    /// </summary>
    private static bool IsConnectionFailure(WebExceptionStatus status)
    {
        return status is WebExceptionStatus.ConnectFailure
                   or WebExceptionStatus.NameResolutionFailure
                   or WebExceptionStatus.ProxyNameResolutionFailure
                   or WebExceptionStatus.Timeout
                   or WebExceptionStatus.ConnectionClosed
                   or WebExceptionStatus.ReceiveFailure
                   or WebExceptionStatus.SendFailure;
    }

    /// <summary>
    /// The listed socket codes count as network loss; any other code, such as AccessDenied, gives
    /// false.
    /// </summary>
    private static bool IsConnectionFailure(System.Net.Sockets.SocketError socketError)
    {
        return socketError is System.Net.Sockets.SocketError.NetworkDown
                   or System.Net.Sockets.SocketError.NetworkUnreachable
                   or System.Net.Sockets.SocketError.ConnectionReset
                   or System.Net.Sockets.SocketError.TimedOut
                   or System.Net.Sockets.SocketError.ConnectionRefused
                   or System.Net.Sockets.SocketError.HostNotFound
                   or System.Net.Sockets.SocketError.NoData;
    }

    /// <summary>
    /// Puts the window into the connected state. Buttons are enabled, the authorization views
    /// switch, the main form is told its config changed, and later connections go back through the
    /// main authorization control. Loading a session file is disabled while connected, and periodic
    /// session autosave starts; DisconnectServer undoes both.
    /// </summary>
    private void SuccessfulConnection()
    {
        UpdateConnectionStateButtonServer(true);
        foreach (IRemoteAuthorization iRemoteAuthorization in _remoteAuthorizationList)
        {
            iRemoteAuthorization.MakeConnectServer();
        }
        _mainForm.AppConfig_PropertyChanged(null, null);
        _currentIRemoteAuthorization = remoteAuthorizationControl1;
        _selectServer.IsConnected = true;
        btnLoadSession.Enabled = false;
        _autoSaveTimerSession.Start();
    }

    /// <summary>
    /// Disconnect entry used by most paths. Polling stops first, even when the disconnect is then
    /// aborted. The session is written next; without isForced the user may be asked about
    /// cancelling queued commands, and choosing Cancel aborts the disconnect and returns false. On
    /// success every device is dropped from the list.
    /// </summary>
    public async Task<bool> SetAuthToDefault(bool isForced = false)
    {
        timerRefreshCommands.Stop();
        if (!await WriteSession(!isForced))
        {
            return false;
        }
        DisconnectServer();
        return true;
    }

    /// <summary>
    /// Local teardown only, with no server call. The controls switch to disconnected, the device
    /// list is emptied, IsConnected is reset, session loading is re-enabled and autosave stops.
    /// </summary>
    private void DisconnectServer()
    {
        UpdateConnectionStateButtonServer(false);
        foreach (IRemoteAuthorization iRemoteAuthorization in _remoteAuthorizationList)
        {
            iRemoteAuthorization.MakeDisconnectServer();
        }
        _onlineConf.onlineDevices.Clear();
        _selectServer.IsConnected = false;
        btnLoadSession.Enabled = true;
        _autoSaveTimerSession.Stop();
        remoteResponseControl1.SetCurrentDevice(null);
    }

    /// <summary>
    /// When the whole application is exiting, the form closes: both timers stop and the localizer
    /// and main-form subscriptions are removed. Otherwise the close is cancelled, and the form only
    /// hides after a successful disconnect, so it can be shown again. If the user cancels the clear
    /// question, the window stays open.
    /// </summary>
    private async void ServerSettings_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (MainForm.IsClosing | e.CloseReason == CloseReason.ApplicationExitCall | e.CloseReason == CloseReason.WindowsShutDown)
        {
            timerRefreshCommands.Stop();
            timerCheckProfile.Stop();
            XtraLocalizer.QueryLocalizedString -= XtraLocalizer_QueryLocalizedString;
            _mainForm.BigFontChanged -= MainForm_BigFontChanged;
            return;
        }
        e.Cancel = true;
        if (!await SetAuthToDefault())
        {
            return;
        }

        Hide();
        await WriteSession(false);
        remoteSelectDeviceControl1.Close();
    }

    #region Session

    /// <summary>
    /// Picks a .ses file, remembers the chosen folder for dialog slot Position8, and loads the
    /// session. Errors are logged only at debug level.
    /// </summary>
    private async void btnLoadSession_Click(object sender, EventArgs e)
    {
        try
        {
            var openFileDialogManager = new OpenFileDialogManager(_mainForm.appConfig, IdentifierDialogIndex.Position8, _mainForm.appConfig.sessionPath, false);
            OpenFileDialog openFileDialog = openFileDialogManager.GetOpenFileDialog();
            openFileDialog.Filter = "Session files(*.ses)|*.ses";
            if (openFileDialog.ShowDialog() != DialogResult.Cancel)
            {
                openFileDialogManager.SaveLastDirectory();

                await LoadSession(openFileDialog.FileName);
            }
        }
        catch (Exception exception)
        {
            _logger.LogDebug(exception, "Ошибка при загрузке сессии по нажатию кнопки");
            return;
        }
    }

    /// <summary>
    /// Restores the session automatically after a connect, but only when connected, when
    /// IsAutoOpenRemoteSession is set, and when the connected server equals the last session
    /// server. In every other case the window stays empty.
    /// </summary>
    private async void TryApplyLastSession()
    {
        try
        {
            if (!_selectServer.IsConnected)
            {
                return;
            }
            if (!_mainForm.appConfig.IsAutoOpenRemoteSession)
            {
                return;
            }

            if (!_selectServer.IsEqualServer(_lastSessionServer))
            {
                return;
            }

            await LoadSessionData();
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_TryApplyLastSession_RestoreError);
            _logger.LogDebug(e, "Ошибка восстановления предыдущей сессии");
        }
    }

    /// <summary>
    /// Restores the last session's server into the authorization view without connecting. Focus
    /// goes to the password box when no refresh token is stored, otherwise to the connect button.
    /// An unreadable session header clears the remembered path and focuses the default field; with
    /// no remembered path, nothing happens.
    /// </summary>
    private void LoadLastSession()
    {
        if (!string.IsNullOrEmpty(_mainForm.appConfig?.lastSessionServerPath))
        {
            if (LoadServerFromSession(_mainForm.appConfig?.lastSessionServerPath))
            {
                if (string.IsNullOrWhiteSpace(_selectServer.refreshToken))
                {
                    _currentIRemoteAuthorization.FocusPasswordEdit();
                    return;
                }
                _currentIRemoteAuthorization.FocusButtonConnection();
                return;
            }

            if (_mainForm.appConfig != null)
            {
                _mainForm.appConfig.lastSessionServerPath = string.Empty;
            }

            _currentIRemoteAuthorization.FocusDefault();
        }
    }

    /// <summary>
    /// Loads a chosen session file. It reads the header to select the server and blanks the
    /// password so the stored token is used. It then disconnects the current session, with the
    /// clear question, and connects if needed without the automatic restore. Finally it restores
    /// the session data.
    /// </summary>
    private async Task LoadSession(string loadPath)
    {
        try
        {
            if (!LoadServerFromSession(loadPath))
            {
                return;
            }

            _selectServer.password = "";

            await SetAuthToDefault();
            var isConnected = _selectServer.IsConnected;
            if (!isConnected)
            {
                isConnected = await ConnectionToServer(isLoadLastSession: false);
            }

            if (isConnected)
            {
                if (!await LoadSessionData(true))
                {
                    _mainForm.appConfig.lastSessionServerPath = loadPath;
                }
            }
        }
        catch (Exception e)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_LoadSession_LoadError);
            _logger.LogDebug(e, "Ошибка при загрузке сессии");
        }
    }

    /// <summary>
    /// After the service restores devices and commands, masks and colours are recomputed, the grid
    /// is rebuilt, and polling restarts so commands still running on the server get updated.
    /// </summary>
    private async Task<bool> LoadSessionData(bool isManual = false)
    {
        if (!await _sessionRemoteDeviceService.LoadSessionData(isManual))
        {
            return false;
        }

        UpdateMaskCommand();
        CheckColorDevice();
        remoteSelectDeviceControl1.UpdateShowDevice();
        timerRefreshCommands.Start();
        _logger.LogInformation(ResourceTextUI.ServerSettings_LoadSessionData_RestoredSuccess);
        return true;
    }

    //из загаловка сесии берет информацию о сервере, если сервер есть в списке - использует его, если нет - создает временный
    private bool LoadServerFromSession(string loadPath)
    {
        // A saved server matching the header is reused together with its tokens; otherwise a
        // temporary server is built from the header's address, port and login. When the header
        // cannot be read, the last session server and the selected server are reset to empty ones
        // and false is returned.
        var session = _sessionRemoteDeviceService.ReadLoadSession(loadPath, false);
        if (session == null)
        {
            SetLastSessionServer();
            SetServer(new Server());
            return false;
        }

        var ser = _onlineConf.servers.Find(ser => ser.IsEqualServer(session));
        ser ??= new Server { addrServer = session.addr, port = session.port, login = session.login };
        SetLastSessionServer(ser);
        SetServer(ser);
        return true;
    }

    /// <summary>
    /// Stores a new Server built from the argument and pushes it to every authorization view.
    /// TryApplyLastSession compares the connected server against it.
    /// </summary>
    private void SetLastSessionServer(Server session = null)
    {
        _lastSessionServer = new Server(session);
        foreach (IRemoteAuthorization iRemoteAuthorization in _remoteAuthorizationList)
        {
            iRemoteAuthorization.SetLastSessionServer(_lastSessionServer);
        }
    }

    private void SetNevServerAction(Server server)
    {
        SetServer(server);
    }

    /// <summary>
    /// Single place that changes the selected server. The same instance goes to every authorization
    /// view, OnlineConfig and both device services, so all of them see token and connection changes
    /// made on it.
    /// </summary>
    public void SetServer(Server server)
    {
        _selectServer = server;
        foreach (IRemoteAuthorization iRemoteAuthorization in _remoteAuthorizationList)
        {
            iRemoteAuthorization.SetSelectedServer(_selectServer);
        }
        _onlineConf.SetServer(_selectServer);
        _remoteDeviceService.SetServer(_selectServer);
        _sessionRemoteDeviceService.SetServer(_selectServer);
    }

    public List<Server> GetServers()
    {
        return _onlineConf.servers;
    }

    //запись сессии в текущий приоритетный файл
    public async Task<bool> WriteSession(bool isAskClear)
    {
        // Returns false only when the user cancels or writing throws. With isAskClear, AskAllClear
        // returns true unless Cancel was chosen, and every device's history is then cleared after
        // writing, even when nothing was waiting. The file is written only when some device has
        // commands and the selected server is in the saved list.
        bool flagClearAll = false;
        try
        {
            var ind = _onlineConf.servers.FindIndex(s => s.IsEqualServer(_selectServer));
            if (isAskClear)
            {
                flagClearAll = await AskAllClear();
                if (!flagClearAll)
                {
                    return false;
                }
            }

            if (_onlineConf.onlineDevices.Any(dev => dev.fullCommands.Count > 0) && ind >= 0)
            {
                WriteSession();
            }

            if (flagClearAll)
            {
                ExecuteClearAllDevice();
            }

            return true;
        }
        catch (Exception exception)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_WriteSession_WriteError);
            _logger.LogDebug(exception, "Ошибка при записи сессии");
            return false;
        }
    }

    /// <summary>
    /// Writes to customPath, or to the service's default location when it is null, then records the
    /// current server as the last session server. Errors are logged, not rethrown.
    /// </summary>
    private void WriteSession(string customPath = null)
    {
        try
        {
            _sessionRemoteDeviceService.WriteSession(customPath);
            SetLastSessionServer(_selectServer);
        }
        catch (Exception exception)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_WriteSession_custom_WriteError);
            _logger.LogDebug(exception, "Ошибка при записи сессии");
        }
    }
    #endregion

    #region RemoteCommand
    private void SetCommand(string commands)
    {
        remoteCommandControl1.SetCommands(commands);
    }

    /// <summary>
    /// Brings the main form to the front, then opens the saved profile in it.
    /// </summary>
    private async void OpenProfile(string profilePath)
    {
        try
        {
            _mainForm.BringToFront();
            await _mainForm.LoadProfile(profilePath);
        }
        catch (Exception exception)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_OpenProfile_OpenError);
            _logger.LogDebug(exception, "Ошибка открытия профиля");
        }
    }

    private void ClearAllCommandSelectedDeviceAction()
    {
        ClearAllCommandSelectedDevice();
    }

    /// <summary>
    /// Passes every command of the selected devices, or of the focused device when none is
    /// selected, for cleaning. IfNeedClearResponse asks first when any of them is still waiting on
    /// the device.
    /// </summary>
    private async void ClearAllCommandSelectedDevice()
    {
        try
        {
            List<OnlineDevice> devices = GetSelectedDevice();
            if (devices.Count == 0)
            {
                _logger.LogInformation(ResourceTextUI.ServerSettings_ClearAllCommandSelectedDevice_NoDevice);
                return;
            }

            List<OnlineDeviceCleaner> onlineDeviceCleaners = new List<OnlineDeviceCleaner>();
            foreach (OnlineDevice onlineDevice in devices)
            {
                onlineDeviceCleaners.Add(new OnlineDeviceCleaner(onlineDevice.fullCommands.Clone(), onlineDevice));
            }

            await IfNeedClearResponse(onlineDeviceCleaners);
            remoteResponseControl1.UpdateResponse();
            remoteSelectDeviceControl1.RefreshShowDevice();
        }
        catch (Exception e)
        {
            _logger.LogInformation(ResourceTextUI.ServerSettings_ClearAllCommandSelectedDevice_ClearError);
            _logger.LogInformation(e, ResourceTextUI.ServerSettings_ClearAllCommandSelectedDevice_ClearError);
        }
    }

    private void ClearFinishedCommandSelectedDeviceAction()
    {
        ClearFinishedCommandSelectedDevice();
    }

    /// <summary>
    /// Same flow, limited to state-2 (successful) commands.
    /// </summary>
    private async void ClearFinishedCommandSelectedDevice()
    {
        try
        {
            List<OnlineDevice> onlineDevices = GetSelectedDevice();
            if (onlineDevices.Count == 0)
            {
                _logger.LogInformation(ResourceTextUI.ServerSettings_ClearAllCommandSelectedDevice_NoDevice);
                return;
            }

            List<OnlineDeviceCleaner> onlineDeviceCleaners = new List<OnlineDeviceCleaner>();
            foreach (OnlineDevice onlineDevice in onlineDevices)
            {
                List<OnlineCommands> list = onlineDevice.fullCommands.Where(x => x.state == 2).ToList();
                onlineDeviceCleaners.Add(new OnlineDeviceCleaner(list, onlineDevice));
            }

            await IfNeedClearResponse(onlineDeviceCleaners);
            remoteResponseControl1.UpdateResponse();
            remoteSelectDeviceControl1.RefreshShowDevice();
        }
        catch (Exception e)
        {
            _logger.LogInformation(ResourceTextUI.ServerSettings_ClearFinishedCommandSelectedDevice_ClearError);
            _logger.LogInformation(e, ResourceTextUI.ServerSettings_ClearFinishedCommandSelectedDevice_ClearError);
        }
    }

    private void ClearErrorCommandSelectedDeviceAction()
    {
        ClearErrorCommandSelectedDevice();
    }

    /// <summary>
    /// Same flow, limited to state-3 (failed) commands.
    /// </summary>
    private async void ClearErrorCommandSelectedDevice()
    {
        try
        {
            List<OnlineDevice> onlineDevices = GetSelectedDevice();
            if (onlineDevices.Count == 0)
            {
                _logger.LogInformation(ResourceTextUI.ServerSettings_ClearAllCommandSelectedDevice_NoDevice);
                return;
            }

            List<OnlineDeviceCleaner> onlineDeviceCleaners = new List<OnlineDeviceCleaner>();
            foreach (OnlineDevice onlineDevice in onlineDevices)
            {
                List<OnlineCommands> list = onlineDevice.fullCommands.Where(x => x.state == 3).ToList();
                onlineDeviceCleaners.Add(new OnlineDeviceCleaner(list, onlineDevice));
            }

            await IfNeedClearResponse(onlineDeviceCleaners);
            remoteResponseControl1.UpdateResponse();
            remoteSelectDeviceControl1.RefreshShowDevice();
        }
        catch (Exception e)
        {
            _logger.LogInformation(ResourceTextUI.ServerSettings_ClearErrorCommandSelectedDevice_ClearError);
            _logger.LogInformation(e, ResourceTextUI.ServerSettings_ClearErrorCommandSelectedDevice_ClearError);
        }
    }

    private void ClearSelectedCommandAction()
    {
        ClearSelectedCommand();
    }

    /// <summary>
    /// Removes the commands ticked in the response view of the focused device. When none is ticked,
    /// the focused row is used if it belongs to that device.
    /// </summary>
    private async void ClearSelectedCommand()
    {
        try
        {
            OnlineDevice onlineDevice = remoteSelectDeviceControl1.CurrentFocusDevice;
            if (onlineDevice == null)
            {
                return;
            }

            List<OnlineCommands> onlineCommands = onlineDevice.fullCommands.Where(x => x.IsSelected).ToList();
            if (!onlineCommands.Any() && remoteResponseControl1.CurrentFocusCommand != null)
            {
                OnlineCommands command = remoteResponseControl1.CurrentFocusCommand;
                if (onlineDevice.fullCommands.Contains(command))
                {
                    onlineCommands.Add(command);
                }
            }

            await IfNeedClearResponse(new OnlineDeviceCleaner(onlineCommands, onlineDevice));
            remoteResponseControl1.UpdateResponse();
        }
        catch (Exception e)
        {
            _logger.LogInformation(ResourceTextUI.ServerSettings_ClearSelectedCommand_ClearError);
            _logger.LogInformation(e, ResourceTextUI.ServerSettings_ClearSelectedCommand_ClearError);
        }
    }

    //если есть хотя бы одна команда которая не выполнилась - задает вопрос об отмене всех невыполненных команд на всех
    private async Task IfNeedClearResponse(OnlineDeviceCleaner devices)
    {
        await IfNeedClearResponse([devices]);
    }

    private async Task IfNeedClearResponse(List<OnlineDeviceCleaner> devices)
    {
        // Pools the commands of all cleaners into one check, so a single question covers every
        // device. Only Yes, or the absence of any waiting command, sends the cancel to the server
        // and runs the local clean; No and Cancel both leave everything unchanged.
        List<OnlineCommands> onlineCommands = devices.SelectMany(x => x.CommandForClean).ToList();
        if (!await TakeAcceptIfNeedDeletedCommand(onlineCommands))
        {
            return;
        }
        await CanceledAllCommand(devices);
        foreach (OnlineDeviceCleaner onlineDeviceCleaner in devices)
        {
            onlineDeviceCleaner.ExecuteCleanCommand();
        }
    }

    //если есть хотя бы одна команда которая не выполнилась - задает вопрос об отмене всех невыполненных команд на устройстве
    private async Task<bool> TakeAcceptIfNeedDeletedCommand(List<OnlineCommands> onlineCommands)
    {
        if (onlineCommands == null)
        {
            return false;
        }
        if (!onlineCommands.Any(x => x.IsWaitingDeviceCommand()))
        {
            return true;
        }

        // Each question gets its own clone of the template.
        DialogRequest request = (DialogRequest?)_clearDialogRequest.Clone();
        DialogResult result = (await _dialogManager.DialogEnqueueSingleDetachedAsync(request)).DialogResult;
        return result == DialogResult.Yes;
    }

    /// <summary>
    /// Asks the server to cancel only for devices that still have waiting commands. Errors are
    /// logged at debug level, and the caller carries on.
    /// </summary>
    private async Task CanceledCommands(List<OnlineDevice> onlineDevices)
    {
        try
        {
            foreach (var dev in onlineDevices)
            {
                if (dev.AnyWaitingDeviceCommand())
                {
                    await CanceledAllCommand(dev);
                }
            }
        }
        catch (Exception e)
        {
            _logger.LogDebug(e, "Ошибка очистки команд");
        }
    }

    //отпраляет запрос на отмену команд на сервер
    private async Task CanceledAllCommand(OnlineDevice dev)
    {
        // Every command with a server query_id is included, including finished ones.
        var ids = dev.fullCommands.Where(c => c.query_id >= 0).Select(c => c.query_id).ToList();
        await _remoteDeviceService.CanselCommandDevice(ids, dev.virtual_id);
    }

    /// <summary>
    /// Bulk form that hands all cleaners to the service in one call.
    /// </summary>
    private async Task CanceledAllCommand(List<OnlineDeviceCleaner> devices)
    {
        await _remoteDeviceService.CanselCommandDevice(devices);
    }

    /// <summary>
    /// Save-as for the current session, offered only when some device has history. The suggested
    /// name is the current timestamp as yyyyMMddHHmm, then the culture's AM/PM designator, then the
    /// seconds. The session folder is created before the dialog opens; its last folder is
    /// remembered under slot Position13.
    /// </summary>
    private void btnSaveSession_Click(object sender, EventArgs e)
    {
        try
        {
            if (_onlineConf.onlineDevices.Any(dev => dev.fullCommands.Count > 0))
            {
                var saveFileDialogManager = new SaveFileDialogManager(_mainForm.appConfig, IdentifierDialogIndex.Position13, _mainForm.appConfig.sessionPath);
                SaveFileDialog saveFileDialog1 = saveFileDialogManager.GetSaveFileDialog();
                Directory.CreateDirectory(_mainForm.appConfig.sessionPath);

                saveFileDialog1.Filter = "Session files(*.ses)|*.ses";
                saveFileDialog1.FileName = $"{DateTime.Now:yyyyMMddHHmmttss}.ses";
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                saveFileDialogManager.SaveLastDirectory();
                WriteSession(saveFileDialog1.FileName);
            }
            else
            {
                _logger.LogWarning(ResourceTextUI.ServerSettings_btnSaveSession_Click_NeedCommand);
            }
        }
        catch (Exception exception)
        {
            _logger.LogWarning(ResourceTextUI.ServerSettings_WriteSession_WriteError);
            _logger.LogDebug(exception, "Ошибка при записи сессии");
        }
    }

    private void SelectionDeviceChanged()
    {
        remoteCommandControl1.UpdateButton();
    }

    /// <summary>
    /// Clears the selected devices, or the focused one, unless the user picks Cancel in the
    /// waiting-commands question. Choosing Yes also cancels their queued commands on the server.
    /// </summary>
    private async void ClearSelectDevice1()
    {
        List<OnlineDevice> onlineDevices = GetSelectedDevice();
        if (!onlineDevices.Any())
        {
            _logger.LogInformation(ResourceTextUI.ServerSettings_ClearSelectDevice1_NoDeviceSelected);
            return;
        }

        if (await AskSelectClear(onlineDevices))
        {
            ExecuteClearSelectDevice();
        }
    }

    /// <summary>
    /// Returns the selected devices, or else the focused device looked up by serial in
    /// onlineDevices. The list is empty when neither exists.
    /// </summary>
    private List<OnlineDevice> GetSelectedDevice()
    {
        var selectedDevice = _onlineConf.onlineDevices.Where(x => x.isSelected).ToList();
        if (!selectedDevice.Any())
        {
            OnlineDevice focusDevice = remoteSelectDeviceControl1.CurrentFocusDevice;
            if (focusDevice != null)
            {
                OnlineDevice onlineDevice = _onlineConf.onlineDevices.FirstOrDefault(x => x.serial == focusDevice.serial);
                if (onlineDevice != null)
                {
                    selectedDevice.Add(onlineDevice);
                }
            }
        }
        return selectedDevice;
    }

    /// <summary>
    /// true means go ahead with clearing; CheckProcessingCommand returns true only when the user
    /// chose Cancel.
    /// </summary>
    private async Task<bool> AskSelectClear(List<OnlineDevice> onlineDevices)
    {
        return (await CheckProcessingCommand(onlineDevices)) == false;
    }

    private async Task<bool> AskAllClear()
    {
        return (await CheckProcessingCommand(_onlineConf.onlineDevices)) == false;
    }

    /// <summary>
    /// Returns true only to abort. With no waiting command, no question is shown and false is
    /// returned. Yes cancels the queued commands on the server for the given devices, and No
    /// continues without cancelling.
    /// </summary>
    private async Task<bool> CheckProcessingCommand(List<OnlineDevice> onlineConfOnlineDevices)
    {
        if (!onlineConfOnlineDevices.Any(d => d.AnyWaitingDeviceCommand()))
        {
            return false;
        }

        DialogRequest request = (DialogRequest?)_clearDialogRequest.Clone();
        DialogResult result = (await _dialogManager.DialogEnqueueSingleDetachedAsync(request)).DialogResult;
        if (result == DialogResult.Cancel) //прерывает выполнение программы
        {
            return true;
        }

        if (result == DialogResult.Yes) //очищает очередь команд для выделенных устройств на сервере
        {
            await CanceledCommands(onlineConfOnlineDevices);
        }

        return false;
    }

    /// <summary>
    /// Clears each device through OnlineDevice.Clear, then resets the grid and empties the command
    /// and response views.
    /// </summary>
    private void ExecuteClearAllDevice()
    {
        foreach (var item in _onlineConf.onlineDevices)
        {
            item.Clear();
        }
        remoteSelectDeviceControl1.UpdateShowDevice();
        remoteSelectDeviceControl1.ExecuteClearAllDevice();
        remoteCommandControl1.SetFocusDevice(null);
        remoteResponseControl1.SetCurrentDevice(null);
    }

    /// <summary>
    /// Clears the selected or focused devices. When some device is still shown, only the command
    /// buttons are refreshed; otherwise the views that depend on focus are emptied.
    /// </summary>
    private void ExecuteClearSelectDevice()
    {
        foreach (var item in GetSelectedDevice())
        {
            item.Clear();
        }
        remoteSelectDeviceControl1.UpdateShowDevice();
        remoteSelectDeviceControl1.ExecuteClearSelectDevice();
        if (_onlineConf.onlineDevices.Any(item => item.IsShow))
        {
            remoteCommandControl1.UpdateButton();
            return;
        }
        remoteResponseControl1.SetCurrentDevice(null);
        remoteCommandControl1.SetFocusDevice(null);

    }
    #endregion
    //метод отправки комманд из файла
    public void SendFileTommCommandList(string path)
    {
        // The extension is the text after the last '.', compared case-sensitively. 'a.b.log' gives
        // 'log', so only the command section of the parsed profile is used. 'x.LOG', 'cmd.txt' or
        // a path without a dot loads the whole file as command text.
        string resTypeExt = path.Split('.').LastOrDefault();
        switch (resTypeExt)
        {
            case "log" or "atx":
                {
                    var profile = DeviceProfile.ParseProfileContent(File.ReadAllBytes(path));
                    remoteCommandControl1.SetCommands(profile.CommandContent);
                    break;
                }
            default:
                {
                    var command = File.ReadAllText(path);
                    remoteCommandControl1.SetCommands(command);
                    break;
                }
        }
    }

    /// <summary>
    /// Refreshes the device list and opens the remote file window only if still connected. The
    /// loader and the window share the same OnlineConfig and device service.
    /// </summary>
    private async void sbRemoteFileDevice_Click(object sender, EventArgs e)
    {
        await GetDevices();
        if (!_selectServer.IsConnected)
        {
            return;
        }

        var loader = new LoaderRemoteDeviceService(_onlineConf, _logger, _selectServer, _remoteDeviceService);
        RemoteDeviceFileForm remoteDeviceFileForm = new(_logger, _onlineConf, _remoteDeviceService, loader);
        remoteDeviceFileForm.ShowDialog();
    }

    /// <summary>
    /// Sets the split container's docking by comparing the form size with a threshold (1176×613
    /// with large font, 1013×547 otherwise). Smaller in both directions stops docking; only
    /// narrower docks Left; only shorter docks Top; these three use the compact size. A form at
    /// least the threshold in both directions fills. Example: normal font and a 1000×600 form is
    /// narrower but not shorter, so Dock is Left with size 1011×513.
    /// </summary>
    private void ServerSettings_SizeChanged(object sender, EventArgs e)
    {
        Size sizeForLargeFontSafe = _largeFont ? new Size(1176, 613) : new Size(1013, 547);
        Size sizeForLargeFontCompact = _largeFont ? new Size(1176, 583) : new Size(1011, 513);
        if (this.Size.Width < sizeForLargeFontSafe.Width)
        {
            if (this.Size.Height < sizeForLargeFontSafe.Height)
            {
                scMain.Dock = DockStyle.None;
                scMain.Size = sizeForLargeFontCompact;
            }
            else
            {
                scMain.Dock = DockStyle.Left;
                scMain.Size = sizeForLargeFontCompact;
            }
        }
        else
        {
            if (this.Size.Height < sizeForLargeFontSafe.Height)
            {
                scMain.Dock = DockStyle.Top;
                scMain.Size = sizeForLargeFontCompact;
            }
            else
            {
                scMain.Dock = DockStyle.Fill;
            }
        }
    }

    /// <summary>
    /// components holds both timers and the image collection, so disposing it disposes them too.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. A scrollable host holds a split container. Its first panel has the button
    /// bar above a two-column table: authorization over the device list on the left, and the
    /// command editor over the responses on the right. The second panel holds the log. Both timers
    /// are created stopped with a 5000 ms interval, and Load, SizeChanged and FormClosing are wired
    /// here.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerSettings));
        rieDevLogPath = new RepositoryItemButtonEdit();
        rieProgLog = new RepositoryItemButtonEdit();
        collorCollection = new DevExpress.Utils.ImageCollection(components);
        btnDownloadProfile = new SimpleButton();
        btnLoadSession = new SimpleButton();
        btnSaveSession = new SimpleButton();
        scMain = new SplitContainer();
        tpMain = new DevExpress.Utils.Layout.TablePanel();
        tpCenter = new DevExpress.Utils.Layout.TablePanel();
        tablePanel9 = new DevExpress.Utils.Layout.TablePanel();
        remoteSelectDeviceControl1 = new RemoteSelectDeviceControl();
        remoteAuthorizationControl1 = new RemoteAuthorizationControl();
        tablePanel6 = new DevExpress.Utils.Layout.TablePanel();
        remoteResponseControl1 = new RemoteResponseControl();
        remoteCommandControl1 = new RemoteCommandControl();
        tpBar = new DevExpress.Utils.Layout.TablePanel();
        sbRemoteFileDevice = new SimpleButton();
        reLog = new ListBoxLogControl();
        timerRefreshCommands = new System.Windows.Forms.Timer(components);
        timerCheckProfile = new System.Windows.Forms.Timer(components);
        xtraScrollableControlCustom1 = new XtraScrollableControlCustom();
        ((ISupportInitialize)rieDevLogPath).BeginInit();
        ((ISupportInitialize)rieProgLog).BeginInit();
        ((ISupportInitialize)collorCollection).BeginInit();
        ((ISupportInitialize)scMain).BeginInit();
        scMain.Panel1.SuspendLayout();
        scMain.Panel2.SuspendLayout();
        scMain.SuspendLayout();
        ((ISupportInitialize)tpMain).BeginInit();
        tpMain.SuspendLayout();
        ((ISupportInitialize)tpCenter).BeginInit();
        tpCenter.SuspendLayout();
        ((ISupportInitialize)tablePanel9).BeginInit();
        tablePanel9.SuspendLayout();
        ((ISupportInitialize)tablePanel6).BeginInit();
        tablePanel6.SuspendLayout();
        ((ISupportInitialize)tpBar).BeginInit();
        tpBar.SuspendLayout();
        ((ISupportInitialize)reLog).BeginInit();
        xtraScrollableControlCustom1.SuspendLayout();
        SuspendLayout();
        // 
        // rieDevLogPath
        // 
        resources.ApplyResources(rieDevLogPath, "rieDevLogPath");
        rieDevLogPath.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        rieDevLogPath.Name = "rieDevLogPath";
        // 
        // rieProgLog
        // 
        resources.ApplyResources(rieProgLog, "rieProgLog");
        rieProgLog.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        rieProgLog.Name = "rieProgLog";
        // 
        // collorCollection
        // 
        collorCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("collorCollection.ImageStream");
        collorCollection.Images.SetKeyName(0, "circle-in-black-of-a-drum-top-view (3).png");
        collorCollection.Images.SetKeyName(1, "circle-in-black-of-a-drum-top-view (2).png");
        collorCollection.Images.SetKeyName(2, "circle-in-black-of-a-drum-top-view.png");
        collorCollection.Images.SetKeyName(3, "circle-in-black-of-a-drum-top-view (1).png");
        // 
        // btnDownloadProfile
        // 
        tpBar.SetColumn(btnDownloadProfile, 0);
        btnDownloadProfile.ImageOptions.Image = (Image)resources.GetObject("btnDownloadProfile.ImageOptions.Image");
        btnDownloadProfile.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
        btnDownloadProfile.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDownloadProfile.ImageOptions.SvgImage");
        resources.ApplyResources(btnDownloadProfile, "btnDownloadProfile");
        btnDownloadProfile.Name = "btnDownloadProfile";
        tpBar.SetRow(btnDownloadProfile, 0);
        btnDownloadProfile.Click += BtnDownloadProfile_Click;
        // 
        // btnLoadSession
        // 
        tpBar.SetColumn(btnLoadSession, 2);
        btnLoadSession.ImageOptions.Image = (Image)resources.GetObject("btnLoadSession.ImageOptions.Image");
        btnLoadSession.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
        btnLoadSession.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnLoadSession.ImageOptions.SvgImage");
        resources.ApplyResources(btnLoadSession, "btnLoadSession");
        btnLoadSession.Name = "btnLoadSession";
        tpBar.SetRow(btnLoadSession, 0);
        btnLoadSession.Click += btnLoadSession_Click;
        // 
        // btnSaveSession
        // 
        tpBar.SetColumn(btnSaveSession, 3);
        btnSaveSession.ImageOptions.Image = (Image)resources.GetObject("btnSaveSession.ImageOptions.Image");
        btnSaveSession.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
        btnSaveSession.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSaveSession.ImageOptions.SvgImage");
        resources.ApplyResources(btnSaveSession, "btnSaveSession");
        btnSaveSession.Name = "btnSaveSession";
        tpBar.SetRow(btnSaveSession, 0);
        btnSaveSession.Click += btnSaveSession_Click;
        // 
        // scMain
        // 
        resources.ApplyResources(scMain, "scMain");
        scMain.Name = "scMain";
        scMain.Panel1.Controls.Add(tpMain);
        scMain.Panel2.Controls.Add(reLog);
        resources.ApplyResources(scMain.Panel2, "scMain.Panel2");
        scMain.TabStop = false;
        // 
        // tpMain
        // 
        tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
        tpMain.Controls.Add(tpCenter);
        tpMain.Controls.Add(tpBar);
        resources.ApplyResources(tpMain, "tpMain");
        tpMain.Name = "tpMain";
        tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
        // 
        // tpCenter
        // 
        resources.ApplyResources(tpCenter, "tpCenter");
        tpMain.SetColumn(tpCenter, 0);
        tpCenter.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 16.22F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 43.78F)});
        tpCenter.Controls.Add(tablePanel9);
        tpCenter.Controls.Add(tablePanel6);
        tpCenter.Name = "tpCenter";
        tpMain.SetRow(tpCenter, 1);
        tpCenter.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
        // 
        // tablePanel9
        // 
        tpCenter.SetColumn(tablePanel9, 0);
        tablePanel9.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
        tablePanel9.Controls.Add(remoteSelectDeviceControl1);
        tablePanel9.Controls.Add(remoteAuthorizationControl1);
        resources.ApplyResources(tablePanel9, "tablePanel9");
        tablePanel9.Name = "tablePanel9";
        tpCenter.SetRow(tablePanel9, 0);
        tablePanel9.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 125F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
        // 
        // remoteSelectDeviceControl1
        // 
        tablePanel9.SetColumn(remoteSelectDeviceControl1, 0);
        resources.ApplyResources(remoteSelectDeviceControl1, "remoteSelectDeviceControl1");
        remoteSelectDeviceControl1.Name = "remoteSelectDeviceControl1";
        tablePanel9.SetRow(remoteSelectDeviceControl1, 1);
        // 
        // remoteAuthorizationControl1
        // 
        resources.ApplyResources(remoteAuthorizationControl1, "remoteAuthorizationControl1");
        tablePanel9.SetColumn(remoteAuthorizationControl1, 0);
        remoteAuthorizationControl1.ConnectionToServerAction = null;
        remoteAuthorizationControl1.EditCurrentServer = null;
        remoteAuthorizationControl1.Name = "remoteAuthorizationControl1";
        tablePanel9.SetRow(remoteAuthorizationControl1, 0);
        remoteAuthorizationControl1.SetNevServerAction = null;
        // 
        // tablePanel6
        // 
        tpCenter.SetColumn(tablePanel6, 1);
        tablePanel6.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 45.94F)});
        tablePanel6.Controls.Add(remoteResponseControl1);
        tablePanel6.Controls.Add(remoteCommandControl1);
        resources.ApplyResources(tablePanel6, "tablePanel6");
        tablePanel6.Name = "tablePanel6";
        tpCenter.SetRow(tablePanel6, 0);
        tablePanel6.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 202F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
        // 
        // remoteResponseControl1
        // 
        tablePanel6.SetColumn(remoteResponseControl1, 0);
        resources.ApplyResources(remoteResponseControl1, "remoteResponseControl1");
        remoteResponseControl1.Name = "remoteResponseControl1";
        tablePanel6.SetRow(remoteResponseControl1, 1);
        // 
        // remoteCommandControl1
        // 
        tablePanel6.SetColumn(remoteCommandControl1, 0);
        resources.ApplyResources(remoteCommandControl1, "remoteCommandControl1");
        remoteCommandControl1.Name = "remoteCommandControl1";
        tablePanel6.SetRow(remoteCommandControl1, 0);
        // 
        // tpBar
        // 
        resources.ApplyResources(tpBar, "tpBar");
        tpMain.SetColumn(tpBar, 0);
        tpBar.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
        tpBar.Controls.Add(sbRemoteFileDevice);
        tpBar.Controls.Add(btnSaveSession);
        tpBar.Controls.Add(btnLoadSession);
        tpBar.Controls.Add(btnDownloadProfile);
        tpBar.Name = "tpBar";
        tpMain.SetRow(tpBar, 0);
        tpBar.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
        // 
        // sbRemoteFileDevice
        // 
        tpBar.SetColumn(sbRemoteFileDevice, 1);
        sbRemoteFileDevice.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
        sbRemoteFileDevice.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbRemoteFileDevice.ImageOptions.SvgImage");
        resources.ApplyResources(sbRemoteFileDevice, "sbRemoteFileDevice");
        sbRemoteFileDevice.Name = "sbRemoteFileDevice";
        tpBar.SetRow(sbRemoteFileDevice, 0);
        sbRemoteFileDevice.Click += sbRemoteFileDevice_Click;
        // 
        // reLog
        // 
        resources.ApplyResources(reLog, "reLog");
        reLog.Name = "reLog";
        reLog.TabStop = false;
        // 
        // timerRefreshCommands
        // 
        timerRefreshCommands.Interval = 5000;
        timerRefreshCommands.Tick += timerRefreshCommands_Tick;
        // 
        // timerCheckProfile
        // 
        timerCheckProfile.Interval = 5000;
        timerCheckProfile.Tick += timerCheckProfile_Tick;
        // 
        // xtraScrollableControlCustom1
        // 
        xtraScrollableControlCustom1.Controls.Add(scMain);
        resources.ApplyResources(xtraScrollableControlCustom1, "xtraScrollableControlCustom1");
        xtraScrollableControlCustom1.Name = "xtraScrollableControlCustom1";
        xtraScrollableControlCustom1.TabStop = false;
        // 
        // ServerSettings
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(xtraScrollableControlCustom1);
        IconOptions.Image = ResourcesFiles.conf_pro;
        Name = "ServerSettings";
        FormClosing += ServerSettings_FormClosing;
        Load += ServerSettings_Load;
        SizeChanged += ServerSettings_SizeChanged;
        ((ISupportInitialize)rieDevLogPath).EndInit();
        ((ISupportInitialize)rieProgLog).EndInit();
        ((ISupportInitialize)collorCollection).EndInit();
        scMain.Panel1.ResumeLayout(false);
        scMain.Panel2.ResumeLayout(false);
        ((ISupportInitialize)scMain).EndInit();
        scMain.ResumeLayout(false);
        ((ISupportInitialize)tpMain).EndInit();
        tpMain.ResumeLayout(false);
        tpMain.PerformLayout();
        ((ISupportInitialize)tpCenter).EndInit();
        tpCenter.ResumeLayout(false);
        ((ISupportInitialize)tablePanel9).EndInit();
        tablePanel9.ResumeLayout(false);
        tablePanel9.PerformLayout();
        ((ISupportInitialize)tablePanel6).EndInit();
        tablePanel6.ResumeLayout(false);
        ((ISupportInitialize)tpBar).EndInit();
        tpBar.ResumeLayout(false);
        ((ISupportInitialize)reLog).EndInit();
        xtraScrollableControlCustom1.ResumeLayout(false);
        ResumeLayout(false);
    }
}
