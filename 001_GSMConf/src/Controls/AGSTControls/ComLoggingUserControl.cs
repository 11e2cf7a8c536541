/*
 * Shows and records the text a device sends over a serial port, in a DevExpress WinForms user
 * control. Initialize stores the logger, device and CDC helper and builds the UI. It then fills
 * the port lookup, either at once or when the main form signals that configuration reading has
 * ended. A Connect click switches the device to CDC mode if needed, applies the debug stream
 * settings, and opens a ReaderComInputData. That reader's DataReceived and ChangeState events are
 * marshalled onto the UI thread. Each received chunk can be timestamped, then goes to both the
 * visible meLog and the _comLogs list, which copy, save-to-file and e-mail read. The
 * _stateConnection field alone decides which buttons UpdateStateButton enables.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.Extensions;
using GSMConf.CustomControl;
using Microsoft.Extensions.Logging;

namespace GSMConf.Controls.AGSTControls
{
    public class ComLoggingUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Constants
        /// <summary>
        /// Passed only to meLog.Initialize; the _comLogs list is not limited by this value in this
        /// file.
        /// </summary>
        private const int MAX_COUNT_LINE_LOG = 5000;
        #endregion Constants

        #region Fields
        private Microsoft.Extensions.Logging.ILogger _logger;
        private string _directoryPath;
        private GSMConf.Devices.IAGDevice _agDevice;
        private List<GSMConf.Domain.ComPort.ComPortProperties> _comPorts;
        private GSMConf.Domain.ComPort.ComPortProperties _comPort;
        /// <summary>
        /// Holds every processed chunk in arrival order, with its own line breaks, and is the
        /// source for copy, save and e-mail; it is emptied only by ClearLog.
        /// </summary>
        private readonly List<string> _comLogs;
        private GSMConf.Domain.ComPort.ReaderComInputData _readerComInputData;
        /// <summary>
        /// Changed only through SetStateConnection; sbConnect_Click reads it to choose between
        /// connecting and disconnecting.
        /// </summary>
        private GSMConf.Domain.ComPort.ComStateConnection _stateConnection;
        private GSMConf.Controls.AuxiliaryUserControl.ComLogging.CdcModeCompliance _cdcModeCompliance;
        private bool _isShowFullScreenButton;
        private bool _isLarge;
        private string _connectToolTip;
        /// <summary>
        /// Raised by ChangeFullScrean with the requested state, true meaning full screen; may stay
        /// null.
        /// </summary>
        public Action<bool> ChangeFullScreen;
        /// <summary>
        /// Stays null until SetStreamsNeedType is called; SetDebugMode does nothing while it is
        /// null.
        /// </summary>
        private GSMConf.Controls.AuxiliaryUserControl.ComLogging.DebugTypeCompliance _debugTypeCompliance;
        #endregion Fields

        #region Designer fields
        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private DevExpress.XtraEditors.SimpleButton sbSendToEmail;
        private DevExpress.XtraEditors.SimpleButton sbSaveLogToFile;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
        private DevExpress.XtraEditors.SimpleButton sbLogClear;
        private GSMConf.CustomControl.SimpleButtonCustom sbConnect;
        private DevExpress.Utils.Layout.TablePanel tpBottom;
        private DevExpress.Utils.Layout.TablePanel tpButtons;
        private GSMConf.CustomControl.CollapseRealization.CollapseControl collapseControl1;
        private DevExpress.XtraEditors.PictureEdit peConnectionState;
        private DevExpress.XtraEditors.LookUpEdit lueComSelected;
        private GSMConf.Controls.AuxiliaryUserControl.ComLogging.ComLogControl meLog;
        private DevExpress.XtraEditors.SimpleButton sbFullScreen;
        private DevExpress.Utils.SvgImageCollection sicFullScreen;
        private DevExpress.Utils.Layout.TablePanel tpTop;
        private DevExpress.Utils.SvgImageCollection sicCom;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.SimpleButton sbWriteDateTime;
        private DevExpress.Utils.SvgImageCollection sicTimestamp;
        #endregion Designer fields

        /// <summary>
        /// _comLogs is created here and never replaced, so the null checks on it elsewhere only
        /// matter before this line has run.
        /// </summary>
        public ComLoggingUserControl()
        {
            this.InitializeComponent();
            this._comLogs = new List<string>();
        }

        #region Methods
        /// <summary>
        /// Must run before the control is used. The fields are assigned first because InitilizeUI
        /// reads _isShowFullScreenButton and LoadComPort reads _agDevice and _logger.
        /// </summary>
        public void Initialize(
            GSMConf.Controls.AuxiliaryUserControl.ComLogging.CdcModeCompliance cdcModeCompliance,
            GSMConf.Devices.IAGDevice agDevice,
            Microsoft.Extensions.Logging.ILogger logger,
            string directoryPath,
            bool isShowFullScreenButton)
        {
            this._logger = logger;
            this._directoryPath = directoryPath;
            this._agDevice = agDevice;
            this._cdcModeCompliance = cdcModeCompliance;
            this._isShowFullScreenButton = isShowFullScreenButton;

            this.InitilizeUI();
            this.InitializeControl();

            // If the configuration is already read, ports load now; otherwise TryLoadComPort waits
            // for EndLoadConfigRead and removes its own subscription when it runs.
            if (dd.mainForm.IsEndLoadConfigRead)
            {
                this.TryLoadComPort();
                return;
            }

            dd.mainForm.EndLoadConfigRead += this.TryLoadComPort;
        }

        private void InitializeControl()
        {
            this.meLog.Initialize(MAX_COUNT_LINE_LOG);
            // These handlers keep _comLogs in step with the log control's own clear and copy-all
            // commands.
            this.meLog.ClearContent += this.ClearLog;
            this.meLog.CopyAllContent += this.CopyAllLog;
        }

        /// <summary>
        /// The extra text is shown on a second line under the button caption in the Connect
        /// tooltip.
        /// </summary>
        public void SetToolTipConnection(string textConnectionToolTip)
        {
            this._connectToolTip = textConnectionToolTip;
            this.UpdateStateButton();
        }

        /// <summary>
        /// Captures _agDevice as it is at call time, so it must be called after Initialize; a
        /// second call replaces the previous compliance object.
        /// </summary>
        public void SetStreamsNeedType(
            GSMConf.Configs.AGST.AgstDebugConf agstDebugConf,
            GSMConf.Configs.AGST.DbgStreamsTypes dbgStreamsTypes)
        {
            this._debugTypeCompliance = new GSMConf.Controls.AuxiliaryUserControl.ComLogging.DebugTypeCompliance(agstDebugConf, dbgStreamsTypes, this._agDevice);
        }

        private void InitilizeUI()
        {
            // When the button is shown, its icon starts in the not-full-screen state; otherwise
            // its whole column is hidden.
            if (this._isShowFullScreenButton)
            {
                this.UpdateStyleFullScreen(false);
            }
            else
            {
                this.tpTop.SetColumnVisible(this.sbFullScreen, false);
            }

            this.UpdateWriteDateTimeButton();
        }

        /// <summary>
        /// async void handler: it unsubscribes first so later EndLoadConfigRead events do not
        /// reload the list. Any exception from LoadComPort is logged here and not rethrown.
        /// </summary>
        private async void TryLoadComPort()
        {
            try
            {
                dd.mainForm.EndLoadConfigRead -= this.TryLoadComPort;
                await this.LoadComPort();
            }
            catch (Exception er)
            {
                this._logger.LogInformation(ResourceTextUI.ComLoggingUserControl_TryLoadComPort_Exception);
                this._logger.LogDebug(er, ResourceTextUI.ComLoggingUserControl_TryLoadComPort_Exception);
            }
        }

        /// <summary>
        /// Applies only to devices read over USB; for other read types the state and buttons are
        /// left as they are.
        /// </summary>
        private async Task LoadComPort()
        {
            if (this._agDevice.DeviceReadType.Type != GSMConf.Domain.Device.DeviceReadType.Usb)
            {
                return;
            }

            // Setting None first disables every button while ports are being enumerated.
            this.SetStateConnection(GSMConf.Domain.ComPort.ComStateConnection.None);

            var comRunTaskTracker = new GSMConf.Domain.ComPort.ComRunTaskTracker();
            Func<List<GSMConf.Domain.ComPort.ComPortProperties>> funcGetPorts = GSMConf.Domain.ComPort.ReaderComProperties.GetComsPortProperties;

            this._comPorts = await comRunTaskTracker.Run(funcGetPorts, 1000);

            // On an enumeration error the state stays None, so Connect stays disabled.
            if (comRunTaskTracker.IsError)
            {
                this._logger.LogError(ResourceTextUI.ComLoggingUserControl_LoadComPort_Exception, comRunTaskTracker.ErrorMessage);
                this._logger.LogDebug(comRunTaskTracker.Exception, ResourceTextUI.ComLoggingUserControl_LoadComPort_Exception, comRunTaskTracker.ErrorMessage);

                this.SetStateConnection(GSMConf.Domain.ComPort.ComStateConnection.None);
                return;
            }

            // Lookup keys are positions in _comPorts. For ports [COM3, COM7] the keys are 0 and 1,
            // and GetCurrentCom turns EditValue back into a port by that index.
            List<GSMConf.Domain.LueDataType<int>> dataCom = new();
            this._comPorts.For(
                (i, x) =>
                {
                    dataCom.Add(new GSMConf.Domain.LueDataType<int>(i, x.FullCom));
                });

            LookUpEditExtention.InitLookUp(ref this.lueComSelected, dataCom);

            // Preselects the port found by FindAGUSBCDC; with COM7 found in [COM3, COM7],
            // EditValue becomes 1.
            GSMConf.Domain.ComPort.ComPortProperties comPortProperties = GSMConf.Domain.ComPort.ComPortPropertiesExpression.FindAGUSBCDC(this._comPorts);
            this.lueComSelected.EditValue = this._comPorts.IndexOf(comPortProperties);

            // Subscribed only after a successful load, so the cleanup in
            // ComLoggingUserControl_Disposed depends on reaching this line.
            this.Disposed += this.ComLoggingUserControl_Disposed;

            // Disconnected enables Connect, and enables save, e-mail and clear if data was already
            // recorded.
            this.SetStateConnection(GSMConf.Domain.ComPort.ComStateConnection.Disconnected);
        }
        /// <summary>
        /// Stores the size flag before UpdateCollapse because the collapsed button width depends on
        /// it.
        /// </summary>
        public void AdaptFont(bool isLarge)
        {
            this._isLarge = isLarge;
            this.meLog.AdaptFont(isLarge);
            this.UpdateCollapse();

            if (this._isShowFullScreenButton)
            {
                this.UpdateCurrentStyleFullScreen();
            }
        }

        /// <summary>
        /// None or Disconnected starts a connection; any other state disconnects. After an
        /// exception, only UpdateMode is reset to Disconnected so Connect becomes usable again;
        /// other states stay as the reader reported them.
        /// </summary>
        private async void sbConnect_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._stateConnection == GSMConf.Domain.ComPort.ComStateConnection.None ||
                    this._stateConnection == GSMConf.Domain.ComPort.ComStateConnection.Disconnected)
                {
                    await this.UpdateModeAndConnectionAsync();
                }
                else
                {
                    await this.Disconnect();
                }
            }
            catch (Exception er)
            {
                this._logger.LogInformation(ResourceTextUI.ComLoggingUserControl_sbConnect_Click_Exception);
                this._logger.LogDebug(er, ResourceTextUI.ComLoggingUserControl_sbConnect_Click_Exception);
                if (this._stateConnection == GSMConf.Domain.ComPort.ComStateConnection.UpdateMode)
                {
                    this.SetStateConnection(GSMConf.Domain.ComPort.ComStateConnection.Disconnected);
                }
            }
        }

        /// <summary>
        /// Order matters: UpdateMode disables the buttons, CDC mode must succeed before anything
        /// else, then debug settings are applied and the port is opened. A debug-setting failure is
        /// only logged and does not stop the connection.
        /// </summary>
        private async Task UpdateModeAndConnectionAsync()
        {
            this.SetStateConnection(GSMConf.Domain.ComPort.ComStateConnection.UpdateMode);

            if (!await this._cdcModeCompliance.UpdateIfNeedCdcMode())
            {
                // ошибка о том что не получилось войти в cdc, она будет выдана отдельно
                this.SetStateConnection(GSMConf.Domain.ComPort.ComStateConnection.Disconnected);
                return;
            }

            await this.SetDebugMode();
            await this.ConnectionCom();
        }

        /// <summary>
        /// A non-null result is logged by kind. A flagged exception that carries an Exception is
        /// logged as a warning with both messages, one without is a warning with the message,
        /// anything else is information. Any exception is caught so the connection can still go
        /// ahead.
        /// </summary>
        private async Task SetDebugMode()
        {
            if (this._debugTypeCompliance != null)
            {
                try
                {
                    var debugMessage = await this._debugTypeCompliance.MakeCompliance();
                    if (debugMessage != null)
                    {
                        if (debugMessage.IsExeption && debugMessage.Exception != null)
                        {
                            this._logger.LogWarning(debugMessage.Message + " " + debugMessage.Exception.Message);
                        }
                        else if (debugMessage.IsExeption)
                        {
                            this._logger.LogWarning(debugMessage.Message);
                        }
                        else
                        {
                            this._logger.LogInformation(debugMessage.Message);
                        }
                    }
                }
                catch (Exception er)
                {
                    this._logger.LogWarning(ResourceTextUI.ComLoggingUserControl_SetDebugMode_Exception, er.Message);
                }
            }
        }

        /// <summary>
        /// A reader left from an earlier connection is disconnected first. Both events are
        /// subscribed before Connection so data and state changes during connecting reach the UI.
        /// This method never sets Connected itself; the state comes from the reader's ChangeState.
        /// </summary>
        private async Task ConnectionCom()
        {
            if (this._readerComInputData is not null)
            {
                await this.Disconnect();
            }

            this._comPort = this.GetCurrentCom();
            this._readerComInputData = new GSMConf.Domain.ComPort.ReaderComInputData(this._comPort, this._logger);
            this._readerComInputData.DataReceived += this._readerComInputData_DataReceived;
            this._readerComInputData.ChangeState += this._readerComInputData_ChangeState;
            await this._readerComInputData.Connection();

            // On a connection error the reader is torn down through Disconnect so a later click
            // starts from a fresh reader.
            if (this._readerComInputData.IsError)
            {
                this._logger.LogError(this._readerComInputData.ErrorMessage);
                this._logger.LogDebug(this._readerComInputData.Exception, "ConnectionCom {errMsg}", this._readerComInputData.ErrorMessage);

                await this.Disconnect();
                return;
            }
        }

        /// <summary>
        /// Acts only in the Connected state; in any other state the call does nothing.
        /// </summary>
        public async Task DisconnectCom()
        {
            if (this._stateConnection == GSMConf.Domain.ComPort.ComStateConnection.Connected)
            {
                await this.Disconnect();
            }
        }

        /// <summary>
        /// DataReceived is removed first so no chunk is appended while closing. If the reader
        /// reports an error, it and its ChangeState handler are kept, so the next Disconnect or
        /// ConnectionCom works on the same object. This method does not set the state; state
        /// changes arrive through ChangeState.
        /// </summary>
        private async Task Disconnect()
        {
            if (this._readerComInputData is null)
            {
                return;
            }

            this._readerComInputData.DataReceived -= this._readerComInputData_DataReceived;
            await this._readerComInputData.Disconnect();

            if (this._readerComInputData.IsError)
            {
                this._logger.LogError(this._readerComInputData.ErrorMessage);

                this._logger.LogDebug(this._readerComInputData.Exception, "Disconnect com {errMsg}", this._readerComInputData.ErrorMessage);

                return;
            }

            this._readerComInputData.ChangeState -= this._readerComInputData_ChangeState;
            this._readerComInputData = null;
        }

        /// <summary>
        /// The reader may raise this off the UI thread; Invoke runs the append synchronously on the
        /// control's thread.
        /// </summary>
        private void _readerComInputData_DataReceived(string obj)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    this.AddDataInWiretap(obj);
                }));
            }
            else
            {
                this.AddDataInWiretap(obj);
            }
        }

        private void AddDataInWiretap(string data)
        {
            var newData = this.ProcessingDataWiretap(data);
            this._comLogs.Add(newData);
            this.meLog.AddText(newData);

            // Only the first chunk in an empty list turns isRecording true, so the buttons are
            // refreshed once instead of on every chunk.
            if (this._comLogs.Count == 1)
            {
                this.UpdateStateButton();
            }
        }

        /// <summary>
        /// All lines in one chunk share one time captured when it is processed. For "A\r\nB\n" at
        /// 12:03:04.567 the split gives "A\r", "B" and "", and the result is "12:03:04.567&gt;
        /// A\r\n12:03:04.567&gt; B\n". Blank or whitespace-only pieces, including the one after a
        /// final newline, are left bare.
        /// </summary>
        private string ProcessingDataWiretap(string data)
        {
            // The flag is read per chunk, so toggling it affects only data received afterwards.
            if (!dd.mainForm.appConfig.IsWriteTimeComPort)
            {
                return data;
            }

            string timeInfo = String.Format("{0:HH:mm:ss.fff}> ", DateTime.Now);
            string[] mainConstrAfterProcessing = data
                .Split('\n')
                .Select(
                    line => String.IsNullOrWhiteSpace(line)
                    ? line
                    : timeInfo + line)
                .ToArray();

            data = String.Join("\n", mainConstrAfterProcessing);

            return data;
        }

        private void ClearLog()
        {
            this._comLogs.Clear();
        }

        /// <summary>
        /// Chunks are joined with no separator because each already holds its own line breaks. NUL
        /// characters are removed before copying, and with no data the clipboard is left untouched.
        /// </summary>
        private void CopyAllLog()
        {
            if (this._comLogs == null ||
                this._comLogs.Count == 0)
            {
                return;
            }

            var text = new System.Text.StringBuilder();
            foreach (string commonLog in this._comLogs)
            {
                text.Append(commonLog);
            }

            string outText = text.ToString();
            if (!String.IsNullOrEmpty(outText))
            {
                outText = outText.Replace("\0", String.Empty);
                ClipboardExtension.Clipboard(outText, System.Windows.Forms.TextDataFormat.UnicodeText);
            }
        }

        /// <summary>
        /// Same marshalling as for data, so button updates always run on the UI thread.
        /// </summary>
        private void _readerComInputData_ChangeState(GSMConf.Domain.ComPort.ComStateConnection stateConnection)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    this.SetStateConnection(stateConnection);
                }));
            }
            else
            {
                this.SetStateConnection(stateConnection);
            }
        }

        /// <summary>
        /// Every state change goes through here so the buttons always match the stored state.
        /// </summary>
        private void SetStateConnection(GSMConf.Domain.ComPort.ComStateConnection stateConnection)
        {
            this._stateConnection = stateConnection;
            this.UpdateStateButton();
        }

        /// <summary>
        /// The in-between states None, UpdateMode, Connection and Disconnection disable every
        /// button. Connected and Disconnected enable Connect, and enable save, e-mail and clear
        /// only when something has been recorded. None leaves the Connect icon unchanged; sicCom[1]
        /// shows while Connected or Disconnection.
        /// </summary>
        private void UpdateStateButton()
        {
            var isRecording = this._comLogs is not null && this._comLogs.Count > 0;

            switch (this._stateConnection)
            {
                case GSMConf.Domain.ComPort.ComStateConnection.None:
                    this.sbSendToEmail.Enabled = false;
                    this.sbSaveLogToFile.Enabled = false;
                    this.sbConnect.Enabled = false;
                    this.sbConnect.Text = ResourceTextUI.ComLoggingUserControl_UpdateStateButton_ComStateConnection_None;
                    this.peConnectionState.Enabled = false;
                    this.sbLogClear.Enabled = false;
                    break;
                case GSMConf.Domain.ComPort.ComStateConnection.UpdateMode:
                    this.sbSendToEmail.Enabled = false;
                    this.sbSaveLogToFile.Enabled = false;
                    this.sbConnect.Enabled = false;
                    this.sbConnect.Text = ResourceTextUI.ComLoggingUserControl_UpdateStateButton_ComStateConnection_UpdateMode;
                    this.sbConnect.ImageOptions.SvgImage = this.sicCom[0];
                    this.peConnectionState.Enabled = false;
                    this.sbLogClear.Enabled = false;
                    break;
                case GSMConf.Domain.ComPort.ComStateConnection.Connection:
                    this.sbSendToEmail.Enabled = false;
                    this.sbSaveLogToFile.Enabled = false;
                    this.sbConnect.Enabled = false;
                    this.sbConnect.Text = ResourceTextUI.ComLoggingUserControl_UpdateStateButton_ComStateConnection_Connection;
                    this.sbConnect.ImageOptions.SvgImage = this.sicCom[0];
                    this.peConnectionState.Enabled = false;
                    this.sbLogClear.Enabled = false;
                    break;
                case GSMConf.Domain.ComPort.ComStateConnection.Connected:
                    this.sbSendToEmail.Enabled = isRecording;
                    this.sbSaveLogToFile.Enabled = isRecording;
                    this.sbConnect.Enabled = true;
                    this.sbConnect.Text = ResourceTextUI.ComLoggingUserControl_UpdateStateButton_ComStateConnection_Connected;
                    this.sbConnect.ImageOptions.SvgImage = this.sicCom[1];
                    this.peConnectionState.Enabled = true;
                    this.sbLogClear.Enabled = isRecording;
                    break;
                case GSMConf.Domain.ComPort.ComStateConnection.Disconnection:
                    this.sbSendToEmail.Enabled = false;
                    this.sbSaveLogToFile.Enabled = false;
                    this.sbConnect.Enabled = false;
                    this.sbConnect.Text = ResourceTextUI.ComLoggingUserControl_UpdateStateButton_ComStateConnection_Disconnection;
                    this.sbConnect.ImageOptions.SvgImage = this.sicCom[1];
                    this.peConnectionState.Enabled = false;
                    this.sbLogClear.Enabled = false;
                    break;
                case GSMConf.Domain.ComPort.ComStateConnection.Disconnected:
                    this.sbSendToEmail.Enabled = isRecording;
                    this.sbSaveLogToFile.Enabled = isRecording;
                    this.sbConnect.Enabled = true;
                    this.sbConnect.Text = ResourceTextUI.ComLoggingUserControl_UpdateStateButton_ComStateConnection_Disconnected;
                    this.sbConnect.ImageOptions.SvgImage = this.sicCom[0];
                    this.peConnectionState.Enabled = false;
                    this.sbLogClear.Enabled = isRecording;
                    break;
            }

            // With no extra tooltip text, the tooltip is just the button caption.
            if (String.IsNullOrWhiteSpace(this._connectToolTip))
            {
                this.sbConnect.ToolTip = this.sbConnect.Text ?? "";
            }
            else
            {
                this.sbConnect.ToolTip = this.sbConnect.Text + "\n" + this._connectToolTip;
            }
        }
        private GSMConf.Domain.ComPort.ComPortProperties GetCurrentCom()
        {
            // The cast depends on LoadComPort having stored an int index in EditValue.
            return this._comPorts[(int)this.lueComSelected.EditValue];
        }
        private void sbSendToEmail_Click(object sender, EventArgs e)
        {
            this.SendEmail();
        }

        /// <summary>
        /// A missing file gets its own message; any other exception is logged with its type name
        /// and message.
        /// </summary>
        private void SendEmail()
        {
            try
            {
                this.TrySenEmail();
            }
            catch (FileNotFoundException er)
            {
                this._logger.LogError(ResourceTextUI.ComLoggingUserControl_SendEmail_FileNotFoundException);
                this._logger.LogDebug(er, ResourceTextUI.ComLoggingUserControl_SendEmail_FileNotFoundException);
            }
            catch (Exception er)
            {
                this._logger.LogError(ResourceTextUI.ComLoggingUserControl_SendEmail_Exception, er.GetType().Name, er.Message);

                this._logger.LogDebug(er, ResourceTextUI.ComLoggingUserControl_SendEmail_Exception, er.GetType().Name, er.Message);
            }
        }

        private void TrySenEmail()
        {
            // The file goes into a SendToSupport folder under _directoryPath, with the same
            // standard name used by save-to-file.
            FileInfo savedFileInfo = new FileInfo(Path.Combine(this._directoryPath, "SendToSupport", GSMConf.Controls.AuxiliaryUserControl.ComLogging.GeneratorLogFile.CreateStandardFileName()));
            // GenerateLogFile reports failure only through the log, so this method goes on to
            // build and send the mail either way.
            this.GenerateLogFile(savedFileInfo);

            string message = string.Format(ResourceTextConfig.EmailMessage_LogComPort, savedFileInfo.Name);

            GSMConf.Domain.Mail.MailSender mailSender = new GSMConf.Domain.Mail.MailSender(
                GSMConf.Domain.Mail.MailSupportCreator.Create(ResourceTextUI.ComLoggingUserControl_TrySenEmail_MailTheme, message, savedFileInfo.FullName),
                this._logger,
                this._directoryPath);
            mailSender.Send();
        }

        private void sbSaveLogToFile_Click(object sender, EventArgs e)
        {
            string fileName = GSMConf.Controls.AuxiliaryUserControl.ComLogging.GeneratorLogFile.CreateStandardFileName();

            // The dialog manager starts on the desktop and can remember the last folder used.
            var saveFileDialogManager = new GSMConf.CustomControl.FileDialogCustom.SaveFileDialogManager(
                dd.mainForm.appConfig,
                GSMConf.CustomControl.FileDialogCustom.IdentifierDialogIndex.Position16,
                Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            var saveFileDialog = saveFileDialogManager.GetSaveFileDialog();
            saveFileDialog.Filter = "Text (*.txt)|*.txt";
            saveFileDialog.FileName = fileName;

            // A cancelled dialog writes nothing and leaves the remembered folder as it was.
            if (saveFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            saveFileDialogManager.SaveLastDirectory();
            this.GenerateLogFile(new FileInfo(saveFileDialog.FileName));
        }

        /// <summary>
        /// Writes the current _comLogs to the file. Errors are logged as a warning and as an error
        /// with the exception rather than thrown, and success is logged with the file path.
        /// </summary>
        private void GenerateLogFile(FileInfo fileInfo)
        {
            var generatorLogFile = new GSMConf.Controls.AuxiliaryUserControl.ComLogging.GeneratorLogFile(this._comLogs, fileInfo);
            generatorLogFile.Generate();

            if (generatorLogFile.IsError)
            {
                this._logger.LogWarning(generatorLogFile.ErrorMessage);
                this._logger.LogError(generatorLogFile.Exception, generatorLogFile.ErrorMessage);
                return;
            }

            this._logger.LogInformation(ResourceTextUI.ComLoggingUserControl_GenerateLogFile_successfully, generatorLogFile.FilePath);
        }

        /// <summary>
        /// Removing the handler from the main form event stops the form from keeping this disposed
        /// control reachable through its subscriber list. The open reader, if any, is disposed.
        /// </summary>
        private void ComLoggingUserControl_Disposed(object sender, EventArgs e)
        {
            dd.mainForm.EndLoadConfigRead -= this.TryLoadComPort;
            this._readerComInputData?.Dispose();
        }
        #endregion Methods

        #region Util
        private void sbLogClear_Click(object sender, EventArgs e)
        {
            // Clears only the visible log directly; _comLogs is emptied only through ClearLog, the
            // ClearContent handler.
            this.meLog.Clear();
        }

        public void SetCollapse(bool isCollapse)
        {
            this.collapseControl1.IsCollapse = isCollapse;
        }

        /// <summary>
        /// The collapse event may come from another thread, so the resize is marshalled onto the UI
        /// thread.
        /// </summary>
        private void collapseControl1_Collapse(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    this.UpdateCollapse();
                }));
            }
            else
            {
                this.UpdateCollapse();
            }
        }

        /// <summary>
        /// Collapsed, the panel is capped at the icon width, 38 or 42 when large, plus Connect's
        /// horizontal padding and margin. With padding 2+2 and margin 3+3 that is 38 + 10 = 48.
        /// Expanded, a MaximumSize of 0 by 0 removes the limit and AutoSize returns.
        /// </summary>
        private void UpdateCollapse()
        {
            int size = this._isLarge ? 42 : 38;
            if (this.collapseControl1.IsCollapse)
            {
                int padding = this.sbConnect.Padding.Left + this.sbConnect.Padding.Right + this.sbConnect.Margin.Left + this.sbConnect.Margin.Right;
                this.tpButtons.MaximumSize = new Size(size + padding, 0);
                this.tpButtons.AutoSize = false;
            }
            else
            {
                this.tpButtons.MaximumSize = new Size(0, 0);
                this.tpButtons.AutoSize = true;
            }

            DevExpress.XtraEditors.SimpleButton[] buttons ={
                this.sbConnect,
                this.sbLogClear,
                this.sbSaveLogToFile,
                this.sbSendToEmail,
            };

            // Only these four buttons are resized; sbWriteDateTime keeps its own sizing.
            foreach (DevExpress.XtraEditors.SimpleButton button in buttons)
            {
                if (this.collapseControl1.IsCollapse)
                {
                    button.AutoSize = false;
                    button.Size = new Size(size, button.Height);
                }
                else
                {
                    button.AutoSize = true;
                }
            }
        }

        private void sbFullScreen_Click(object sender, EventArgs e)
        {
            // The current icon doubles as the state: showing sicFullScreen[0] means not full
            // screen, so a click asks for full screen.
            this.ChangeFullScrean(this.sbFullScreen.ImageOptions.SvgImage == this.sicFullScreen[0]);
        }

        private void ChangeFullScrean(bool isFullScrean)
        {
            this.UpdateStyleFullScreen(isFullScrean);
            this.ChangeFullScreen?.Invoke(isFullScrean);
        }

        /// <summary>
        /// Reapplies the current state so only the icon size changes, 18 or 15 depending on
        /// _isLarge.
        /// </summary>
        private void UpdateCurrentStyleFullScreen()
        {
            this.UpdateStyleFullScreen(this.sbFullScreen.ImageOptions.SvgImage != this.sicFullScreen[0]);
        }

        private void UpdateStyleFullScreen(bool isFullScrean)
        {
            if (!this._isShowFullScreenButton)
            {
                return;
            }

            // Entering full screen also collapses the button panel; leaving it does not expand the
            // panel again.
            if (isFullScrean)
            {
                this.sbFullScreen.ImageOptions.SvgImage = this.sicFullScreen[1];

                this.SetCollapse(true);
            }
            else
            {
                this.sbFullScreen.ImageOptions.SvgImage = this.sicFullScreen[0];
            }

            int size = this._isLarge ? 18 : 15;
            this.sbFullScreen.ImageOptions.SvgImageSize = new Size(size, size);
        }

        /// <summary>
        /// Toggles a setting on the shared application config, so it applies to every place that
        /// reads IsWriteTimeComPort, not just this control.
        /// </summary>
        private void sbWriteDateTime_Click(object sender, EventArgs e)
        {
            dd.mainForm.appConfig.IsWriteTimeComPort = !dd.mainForm.appConfig.IsWriteTimeComPort;
            this.UpdateWriteDateTimeButton();
        }

        private void UpdateWriteDateTimeButton()
        {
            // sicTimestamp[0] is the active icon and sicTimestamp[1] the inactive one, matching
            // the order they are added in InitializeComponent.
            if (dd.mainForm.appConfig.IsWriteTimeComPort)
            {
                this.sbWriteDateTime.ImageOptions.SvgImage = this.sicTimestamp[0];
            }
            else
            {
                this.sbWriteDateTime.ImageOptions.SvgImage = this.sicTimestamp[1];
            }
        }
        #endregion Util

        #region Designer
        protected override void Dispose(bool disposing)
        {
            // The components container holds the tooltip controller and the three SVG image
            // collections, so they are disposed here.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Indexes used in code come from here: sicCom 0 is com and 1 is
        /// com_disconnect, and sicFullScreen 0 is enter and 1 is exit. The tpButtons rows run
        /// collapse 0, connect 1, clear 2, separator 3, timestamp 4, separator 5, save 6, e-mail 7.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComLoggingUserControl));
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.tpTop = new DevExpress.Utils.Layout.TablePanel();
            this.sbFullScreen = new DevExpress.XtraEditors.SimpleButton();
            this.peConnectionState = new DevExpress.XtraEditors.PictureEdit();
            this.lueComSelected = new DevExpress.XtraEditors.LookUpEdit();
            this.tpBottom = new DevExpress.Utils.Layout.TablePanel();
            this.meLog = new GSMConf.Controls.AuxiliaryUserControl.ComLogging.ComLogControl();
            this.tpButtons = new DevExpress.Utils.Layout.TablePanel();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.sbWriteDateTime = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.collapseControl1 = new GSMConf.CustomControl.CollapseRealization.CollapseControl();
            this.sbLogClear = new DevExpress.XtraEditors.SimpleButton();
            this.sbSaveLogToFile = new DevExpress.XtraEditors.SimpleButton();
            this.sbSendToEmail = new DevExpress.XtraEditors.SimpleButton();
            this.sbConnect = new GSMConf.CustomControl.SimpleButtonCustom();
            this.sicFullScreen = new DevExpress.Utils.SvgImageCollection(this.components);
            this.sicCom = new DevExpress.Utils.SvgImageCollection(this.components);
            this.sicTimestamp = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpTop)).BeginInit();
            this.tpTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peConnectionState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueComSelected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpBottom)).BeginInit();
            this.tpBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpButtons)).BeginInit();
            this.tpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sicFullScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sicCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sicTimestamp)).BeginInit();
            this.SuspendLayout();
            // 
            // tpMain
            // 
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 24.8F)});
            this.tpMain.Controls.Add(this.tpTop);
            this.tpMain.Controls.Add(this.tpBottom);
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tpTop
            // 
            resources.ApplyResources(this.tpTop, "tpTop");
            this.tpMain.SetColumn(this.tpTop, 0);
            this.tpTop.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tpTop.Controls.Add(this.sbFullScreen);
            this.tpTop.Controls.Add(this.peConnectionState);
            this.tpTop.Controls.Add(this.lueComSelected);
            this.tpTop.Name = "tpTop";
            this.tpMain.SetRow(this.tpTop, 0);
            this.tpTop.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // sbFullScreen
            // 
            this.tpTop.SetColumn(this.sbFullScreen, 3);
            this.sbFullScreen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbFullScreen.ImageOptions.SvgImage")));
            this.sbFullScreen.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            resources.ApplyResources(this.sbFullScreen, "sbFullScreen");
            this.sbFullScreen.Name = "sbFullScreen";
            this.tpTop.SetRow(this.sbFullScreen, 0);
            this.sbFullScreen.Click += new System.EventHandler(this.sbFullScreen_Click);
            // 
            // peConnectionState
            // 
            this.tpTop.SetColumn(this.peConnectionState, 1);
            this.peConnectionState.EditValue = ResourcesFiles.com;
            resources.ApplyResources(this.peConnectionState, "peConnectionState");
            this.peConnectionState.Name = "peConnectionState";
            this.peConnectionState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peConnectionState.Properties.Appearance.Options.UseBackColor = true;
            this.peConnectionState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peConnectionState.Properties.ReadOnly = true;
            this.peConnectionState.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peConnectionState.Properties.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
            this.peConnectionState.Properties.SvgImageSize = new System.Drawing.Size(22, 22);
            this.tpTop.SetRow(this.peConnectionState, 0);
            // 
            // lueComSelected
            // 
            this.tpTop.SetColumn(this.lueComSelected, 0);
            resources.ApplyResources(this.lueComSelected, "lueComSelected");
            this.lueComSelected.Name = "lueComSelected";
            this.lueComSelected.Properties.Appearance.Options.UseFont = true;
            this.lueComSelected.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueComSelected.Properties.Buttons"))))});
            this.tpTop.SetRow(this.lueComSelected, 0);
            // 
            // tpBottom
            // 
            resources.ApplyResources(this.tpBottom, "tpBottom");
            this.tpMain.SetColumn(this.tpBottom, 0);
            this.tpBottom.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 8.12F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 51.88F)});
            this.tpBottom.Controls.Add(this.meLog);
            this.tpBottom.Controls.Add(this.tpButtons);
            this.tpBottom.Name = "tpBottom";
            this.tpMain.SetRow(this.tpBottom, 1);
            this.tpBottom.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // meLog
            // 
            this.tpBottom.SetColumn(this.meLog, 1);
            resources.ApplyResources(this.meLog, "meLog");
            this.meLog.Name = "meLog";
            this.tpBottom.SetRow(this.meLog, 0);
            // 
            // tpButtons
            // 
            resources.ApplyResources(this.tpButtons, "tpButtons");
            this.tpBottom.SetColumn(this.tpButtons, 0);
            this.tpButtons.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tpButtons.Controls.Add(this.separatorControl2);
            this.tpButtons.Controls.Add(this.separatorControl1);
            this.tpButtons.Controls.Add(this.sbWriteDateTime);
            this.tpButtons.Controls.Add(this.collapseControl1);
            this.tpButtons.Controls.Add(this.sbLogClear);
            this.tpButtons.Controls.Add(this.sbSaveLogToFile);
            this.tpButtons.Controls.Add(this.sbSendToEmail);
            this.tpButtons.Controls.Add(this.sbConnect);
            this.tpButtons.Name = "tpButtons";
            this.tpBottom.SetRow(this.tpButtons, 0);
            this.tpButtons.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // separatorControl2
            // 
            this.tpButtons.SetColumn(this.separatorControl2, 0);
            resources.ApplyResources(this.separatorControl2, "separatorControl2");
            this.separatorControl2.Name = "separatorControl2";
            this.tpButtons.SetRow(this.separatorControl2, 5);
            // 
            // separatorControl1
            // 
            this.tpButtons.SetColumn(this.separatorControl1, 0);
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.Name = "separatorControl1";
            this.tpButtons.SetRow(this.separatorControl1, 3);
            // 
            // sbWriteDateTime
            // 
            resources.ApplyResources(this.sbWriteDateTime, "sbWriteDateTime");
            this.tpButtons.SetColumn(this.sbWriteDateTime, 0);
            this.sbWriteDateTime.ImageOptions.SvgImage = ResourcesFiles.___Set_time_active;
            this.sbWriteDateTime.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.sbWriteDateTime.Name = "sbWriteDateTime";
            this.tpButtons.SetRow(this.sbWriteDateTime, 4);
            this.sbWriteDateTime.ToolTipController = this.toolTipControllerCustom1;
            this.sbWriteDateTime.Click += new System.EventHandler(this.sbWriteDateTime_Click);
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // collapseControl1
            // 
            this.tpButtons.SetColumn(this.collapseControl1, 0);
            this.collapseControl1.IsHorizontal = true;
            resources.ApplyResources(this.collapseControl1, "collapseControl1");
            this.collapseControl1.Name = "collapseControl1";
            this.tpButtons.SetRow(this.collapseControl1, 0);
            this.collapseControl1.Collapse += new System.EventHandler(this.collapseControl1_Collapse);
            // 
            // sbLogClear
            // 
            resources.ApplyResources(this.sbLogClear, "sbLogClear");
            this.tpButtons.SetColumn(this.sbLogClear, 0);
            this.sbLogClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbLogClear.ImageOptions.SvgImage")));
            this.sbLogClear.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.sbLogClear.Name = "sbLogClear";
            this.tpButtons.SetRow(this.sbLogClear, 2);
            this.sbLogClear.ToolTipController = this.toolTipControllerCustom1;
            this.sbLogClear.Click += new System.EventHandler(this.sbLogClear_Click);
            // 
            // sbSaveLogToFile
            // 
            resources.ApplyResources(this.sbSaveLogToFile, "sbSaveLogToFile");
            this.tpButtons.SetColumn(this.sbSaveLogToFile, 0);
            this.sbSaveLogToFile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbSaveLogToFile.ImageOptions.SvgImage")));
            this.sbSaveLogToFile.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.sbSaveLogToFile.Name = "sbSaveLogToFile";
            this.tpButtons.SetRow(this.sbSaveLogToFile, 6);
            this.sbSaveLogToFile.ToolTipController = this.toolTipControllerCustom1;
            this.sbSaveLogToFile.Click += new System.EventHandler(this.sbSaveLogToFile_Click);
            // 
            // sbSendToEmail
            // 
            resources.ApplyResources(this.sbSendToEmail, "sbSendToEmail");
            this.tpButtons.SetColumn(this.sbSendToEmail, 0);
            this.sbSendToEmail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbSendToEmail.ImageOptions.SvgImage")));
            this.sbSendToEmail.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.sbSendToEmail.Name = "sbSendToEmail";
            this.tpButtons.SetRow(this.sbSendToEmail, 7);
            this.sbSendToEmail.Click += new System.EventHandler(this.sbSendToEmail_Click);
            // 
            // sbConnect
            // 
            this.sbConnect.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbConnect, "sbConnect");
            this.tpButtons.SetColumn(this.sbConnect, 0);
            this.sbConnect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbConnect.ImageOptions.SvgImage = ResourcesFiles.com;
            this.sbConnect.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.sbConnect.Name = "sbConnect";
            this.tpButtons.SetRow(this.sbConnect, 1);
            this.sbConnect.ToolTipController = this.toolTipControllerCustom1;
            this.sbConnect.Click += new System.EventHandler(this.sbConnect_Click);
            // 
            // sicFullScreen
            // 
            this.sicFullScreen.Add("actions_fullscreen", "image://svgimages/icon builder/actions_fullscreen.svg");
            this.sicFullScreen.Add("actions_fullscreenexit", "image://svgimages/icon builder/actions_fullscreenexit.svg");
            // 
            // sicCom
            // 
            this.sicCom.Add("com", "com", typeof(ResourcesFiles));
            this.sicCom.Add("com_disconnect", "com_disconnect", typeof(ResourcesFiles));
            // 
            // sicTimestamp
            // 
            this.sicTimestamp.Add("-__Set time_active", "___Set_time_active", typeof(ResourcesFiles));
            this.sicTimestamp.Add("-__Set time_inactive", "___Set_time_inactive", typeof(ResourcesFiles));
            // 
            // ComLoggingUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpMain);
            this.Name = "ComLoggingUserControl";
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpTop)).EndInit();
            this.tpTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.peConnectionState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueComSelected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpBottom)).EndInit();
            this.tpBottom.ResumeLayout(false);
            this.tpBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpButtons)).EndInit();
            this.tpButtons.ResumeLayout(false);
            this.tpButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sicFullScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sicCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sicTimestamp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Designer
    }
}
