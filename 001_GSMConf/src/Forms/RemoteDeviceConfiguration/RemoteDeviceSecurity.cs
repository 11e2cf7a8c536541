/*
 * Lets the user set or remove the remote protection of one online device, and shows the protection
 * state the device reports. Initialize must run first: it builds DeviceSecurity from the device
 * serial and fills the form, and every later method reads that object. The Apply button only
 * builds a command string and passes it out through CreateSecurity or RemoveSecurity. Whoever
 * sends it hands the command back through SetRemoteCommand and calls UpdateResponse as replies
 * arrive. When the command finishes, UpdateResponse reports the outcome, parses the reply into
 * DeviceSecurity and redraws the form.
 */
using DevExpress.XtraEditors;
using GSMConf.Controls;
using GSMConf.CustomControl;
using GSMConf.Domain;
using GSMConf.Domain.DevServer;
using GSMConf.Domain.SecurityDevice;
using GSMConf.Domain.SecurityDevice.SecureDevice;
using GSMConf.FormHelper;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GSMConf.Forms.RemoteDeviceConfiguration
{
    public partial class RemoteDeviceSecurity : BaseChildrenForm
    {
        #region Private Fields

        /// <summary>
        /// Device whose serial labels the form and is used to create DeviceSecurity; it stays null
        /// until Initialize runs.
        /// </summary>
        private OnlineDevice _onlineDevice;
        /// <summary>
        /// Last command given to SetRemoteCommand; UpdateResponse reads its state, command text and
        /// reply.
        /// </summary>
        private OnlineCommands _remoteCommand;
        /// <summary>
        /// Set by SetRemoteCommand and cleared once a reply is handled, so calls to UpdateResponse
        /// while no command is pending do nothing.
        /// </summary>
        private bool _isIntendingResponse;
        /// <summary>
        /// Set only by CreateDeviceSecurity, so the password is saved to file only after a
        /// successful set-protection command; every handled reply resets it.
        /// </summary>
        private bool _isNeedSavePassword;
        private ILogger _logger;

        #endregion

        #region Public delegate Fields
        /// <summary>
        /// Receives the remove-protection command string; if nothing is subscribed, no command
        /// leaves the form.
        /// </summary>
        public Action<string> RemoveSecurity;
        /// <summary>
        /// Receives the set-protection command string, built after the author has been written.
        /// </summary>
        public Action<string> CreateSecurity;

        #endregion

        /// <summary>
        /// Holds both the reported start state (shown read-only) and the editable current state
        /// bound to the level lookup and password box.
        /// </summary>
        public Domain.SecurityDevice.SecureDevice.BaseDeviceSecurity DeviceSecurity;
        private SecurityService _securityService;

        public RemoteDeviceSecurity()
        {
            InitializeComponent();
        }

        #region Public Methods
        private void RemoteDeviceSecurity_Shown(object sender, EventArgs e)
        {
            // Shows the wait indicator on the main panel when the form first appears.
            tpMain.TryShowWait();
        }

        public void Initialize(OnlineDevice onlineDevice, SecurityService securityService, ILogger logger)
        {
            _onlineDevice = onlineDevice;
            _securityService = securityService;
            _logger = logger;
            // DeviceSecurity must exist before Start, because Start binds controls to it.
            DeviceSecurity = securityService.CreateDeviceSecurity(_onlineDevice.serial.ToString(), _logger);
            Start();
        }

        #endregion

        #region Private Methods

        private void Start()
        {
            lcSelectedDevice.Text = string.Format(ResourceTextUI.RemoteDeviceSecurity_Start_SelectedDeviceText, _onlineDevice.serial);

            // The error colour comes from the shared dd instance, so the error row matches the
            // rest of the program.
            lcError.Appearance.ForeColor = dd.Instance.Error;
            // Lookup items use keys 0 to 2, each named by the matching entry of NameLevelSecurity,
            // and are bound to the Level of the current data.
            var levelSource = new List<LueDataType<int>>
            {
                new LueDataType<int>(0,BaseDeviceSecurity.NameLevelSecurity[0]),
                new LueDataType<int>(1,BaseDeviceSecurity.NameLevelSecurity[1]),
                new LueDataType<int>(2,BaseDeviceSecurity.NameLevelSecurity[2]),
            };
            luehSelectedLevel.InitLookUp(levelSource, default, DevExpress.XtraEditors.Controls.SearchMode.AutoFilter, DeviceSecurity.DeviceSecurityDataCurrent, nameof(DeviceSecurity.DeviceSecurityDataCurrent.Level));

            UpdateDataBinding();
            // Checking the box sets the password mask character to '*', so the password starts
            // hidden.
            chShowPassword.Checked = true;
            UpdateTypeSecurity();
            SetErrorMessage(default);
            LoadPasswordFromFile();
        }

        private void UpdateDataBinding()
        {
            #region Привязка значения в lueiSelectedLevel
            // Setting EditValue can throw; the exception is only logged at debug level and the
            // password binding below still runs.
            try
            {
                luehSelectedLevel.EditValue = DeviceSecurity.DeviceSecurityDataCurrent.Level;
            }
            catch (Exception e)
            {
                _logger.LogDebug(e, "Ошибка установки индекса уровня удаленной защиты {setLevel}", DeviceSecurity?.DeviceSecurityDataCurrent?.Level);
            }
            #endregion
            tePassword.SetDataSource(DeviceSecurity, nameof(DeviceSecurity.Password));
        }

        public void LoadPasswordFromFile()
        {
            try
            {
                // Only loads a stored password when DeviceSecurity reports a default path and the
                // file at that path exists; on any failure it logs two warnings and keeps the
                // current password.
                if (DeviceSecurity.IsExitDefaultPathPasswordToDevice())
                {
                    var defaultPass = DeviceSecurity.GetDefaultPathPassToDev();
                    if (File.Exists(defaultPass))
                    {
                        DeviceSecurity.SetPasswordFormFile(defaultPass);
                    }
                }
            }
            catch (Exception e)
            {
                _logger.LogWarning(ResourceTextUI.RemoteDeviceSecurity_LoadPasswordFromFile_Exception, e.Message);
                _logger.LogWarning(e, ResourceTextUI.RemoteDeviceSecurity_LoadPasswordFromFile_ExceptionRestore, _onlineDevice.serial);
            }
        }

        public void SetRemoteCommand(OnlineCommands remoteCommand)
        {
            // Puts the form into the waiting state until UpdateResponse sees that the command has
            // finished.
            _remoteCommand = remoteCommand;
            _isIntendingResponse = true;
            tpMain.StartWait();
            UpdateTypeSecurity();
            SetErrorMessage(default);
        }

        /// <summary>
        /// Событие получения ответа
        /// </summary>
        public void UpdateResponse()
        {
            // Returns early when no reply is expected, the form is disposed, or the command is
            // still running, so UpdateResponse can be called many times.
            if (!_isIntendingResponse || this.IsDisposed) return;
            if (_remoteCommand.IsRunningCommand())
            {
                return;
            }

            ShowInformationResponse();
            tpMain.StopWait();
            _isIntendingResponse = false;
            // The password file is written only for a command sent by CreateDeviceSecurity that
            // ended in Success.
            if (_isNeedSavePassword && _remoteCommand.state == (int)OnlineCommands.OnlineCmdStates.Success)
            {
                DeviceSecurity.SaveLastPassInFile();
            }
            _isNeedSavePassword = false;
            // The reply is parsed after the outcome has been shown, then bindings and the button
            // text are refreshed from the new state.
            DeviceSecurity.ParseCurrentPassword(_remoteCommand.responce, false);
            UpdateDataBinding();
            UpdateTypeSecurity();
        }


        private void ShowInformationResponse()
        {
            // Commands are told apart by their text prefix: a get command reports only a generic
            // error, a remove command followed by "=" reports an error text or logs success, and
            // any other command shows nothing here.
            var isGet = _remoteCommand.command.StartsWith(DeviceSecurity.GetBaseCommandGetSecurity());
            if (isGet)
            {
                if (_remoteCommand.state == (int)OnlineCommands.OnlineCmdStates.Error)
                {
                    SetErrorMessage(ResourceTextUI.RemoteDeviceSecurity_ShowInformationResponse_CommandStateException);
                    return;
                }
            }
            else if (_remoteCommand.command.StartsWith(DeviceSecurity.GetBaseCommandRemoveSecurity() + "="))
            {
                if (_remoteCommand.state == (int)OnlineCommands.OnlineCmdStates.Error)
                {
                    // Cuts the get and remove prefixes, '=' and ';' out of the reply so that only
                    // the device's error text goes into the message.
                    var errorText = _remoteCommand.responce.Replace(DeviceSecurity.GetBaseCommandGetSecurity(), "");
                    errorText = errorText.Replace("=", "").Replace(";", "");
                    errorText = errorText.Replace(DeviceSecurity.GetBaseCommandRemoveSecurity(), "");
                    SetErrorMessage(string.Format(ResourceTextUI.RemoteDeviceSecurity_ShowInformationResponse_CommandSetSecureException, errorText));
                    return;
                }
                else if (_remoteCommand.state == (int)OnlineCommands.OnlineCmdStates.Success)
                {
                    _logger.LogInformation(ResourceTextUI.RemoteDeviceSecurity_ShowInformationResponse_InformationSetSecurity, DeviceSecurity.DeviceSecurityDataCurrent.Level, _onlineDevice.serial);
                }
            }
        }

        private void UpdateTypeSecurity()
        {

            // A locked device offers only removal, so the level row is hidden and the button is
            // labelled for removal.
            if (DeviceSecurity.IsDevLocked())
            {
                sbApply.Text = ResourceTextUI.RemoteDeviceSecurity_UpdateTypeSecurity_Button_RemoveSecurity;
                tpChangeParameter.SetRowVisible(luehSelectedLevel, false);
            }
            else
            {
                sbApply.Text = ResourceTextUI.RemoteDeviceSecurity_UpdateTypeSecurity_Button_SetSecurity;
                tpChangeParameter.SetRowVisible(luehSelectedLevel, true);
            }


            UpdateData();
        }

        private void UpdateData()
        {
            luehSelectedLevel.Refresh();
            // The read-only fields show the state the device reported (DeviceSecurityDataStart),
            // not the level being edited; the level is used as an index into NameLevelSecurity.
            teCurrentLevel.Text = BaseDeviceSecurity.NameLevelSecurity[DeviceSecurity.DeviceSecurityDataStart.Level];

            teAuthor.Text = DeviceSecurity.DeviceSecurityDataStart.GetInformationAuthor();
        }

        private void SetErrorMessage(string? message)
        {
            // Null, empty or whitespace text hides the error row; any other text shows it and is
            // logged at debug level.
            if (string.IsNullOrWhiteSpace(message))
            {
                tpCenter.SetRowVisible(tpError, false);
            }
            else
            {
                tpCenter.SetRowVisible(tpError, true);
                lcError.Text = message;
                _logger.LogDebug("Ошибка в удаленной защите устройства: {serial} {message}", _onlineDevice?.serial, message);
            }
        }

        private async void sbApply_Click(object sender, EventArgs e)
        {
            // Checks run in order: password validity, then removal if the device is locked, then
            // refusal of level 0, and only then the author is written and the set-protection
            // command is built.
            if (!DeviceSecurity.IsCorrectPassword())
            {
                SetErrorMessage(ResourceTextUI.RemoteDeviceSecurity_sbApply_Click_UncorrectedPassword);
                return;
            }
            //Если установлена защита, нужно снять защиту
            if (DeviceSecurity.IsDevLocked())
            {
                RemoveDeviceSecurity();
                return;
            }
            if (DeviceSecurity.DeviceSecurityDataCurrent.Level == 0)
            {
                SetErrorMessage(ResourceTextUI.RemoteDeviceSecurity_sbApply_Click_NotSetZeroSecurity);
                return;
            }

            var setAuthor = await SetAuthor();
            if (!setAuthor)
                return;
            CreateDeviceSecurity();
        }

        /// <summary>
        /// Записать имя автора по ключу сервера из действующей лицензии
        /// </summary>
        private async Task<bool> SetAuthor()
        {
            // Yields once, so the rest of SetAuthor runs after control returns to the caller.
            await Task.Yield();

            // A list license is used first, and an unlimited one only if no valid list license
            // exists; the server key is looked up by the fwv of whichever license was found.
            var licensePacket = dd.mainForm.LicenseManager.GetValidListLicense();
            if (licensePacket == null)
            {
                licensePacket = dd.mainForm.LicenseManager.GetValidUnlimitedLicense();
            }

            if (licensePacket == null)
            {
                SetErrorMessage(ResourceTextUI.RemoteDeviceSecurity_SetAuthor_NotFindLicense);
                return false;
            }

            var serverKey = dd.mainForm.LicenseManager.GetServerKey(licensePacket.fwv);
            if (serverKey == null)
            {
                SetErrorMessage(ResourceTextUI.RemoteDeviceSecurity_SetAuthor_ServerKeyNotFind);
                return false;
            }

            if (!DeviceSecurity.SetAuthor(serverKey))
            {
                SetErrorMessage(ResourceTextUI.RemoteDeviceSecurity_SetAuthor_ExceptionSetAuthor);
                return false;
            }

            return true;
        }

        private void RemoveDeviceSecurity()
        {
            // Only builds the command and hands it to the RemoveSecurity subscriber; the reply
            // comes back through SetRemoteCommand and UpdateResponse.
            var commandRemoveSecurity = DeviceSecurity.GetCommandRemoveSecurity();
            RemoveSecurity?.Invoke(commandRemoveSecurity);
        }

        private void CreateDeviceSecurity()
        {
            // Marks the password for saving before the command goes out, so UpdateResponse can
            // save it once the device reports Success.
            _isNeedSavePassword = true;
            DeviceSecurity.SavePassFileLog();
            var commandSecurity = DeviceSecurity.GetCommandSecurity();
            CreateSecurity?.Invoke(commandSecurity);
        }

        private void chShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (chShowPassword.Checked)
            {
                // Checked means masked with '*'; unchecked sets the default char, which turns
                // masking off.
                tePassword.Properties.PasswordChar = '*';
            }
            else
            {
                tePassword.Properties.PasswordChar = default;
            }
        }


        #endregion
    }
}
