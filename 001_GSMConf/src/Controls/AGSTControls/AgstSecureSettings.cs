/*
 * Provides the security settings page for one device: the password, the protection level and the
 * options that control how protection is written. The constructor gets a per-serial DeviceSecurity
 * from the main form's SecurityService and shares it with config, so the property grid, the lookup
 * and the command builders all read the same password and level state. A security write runs in
 * stages: SetSecure asks PrepareAndGetSecureConfigToWrite for the commands, then hands them to
 * dev.chat.ProcessControlTasks. When the device answers, SetSecureFinish reads the reply, updates
 * the device's level and queries the lock state again. _cancTocenSource stays non-null while a
 * write is running, and this blocks a second write until the first one finishes. EnterTmpPass and
 * btnClrSecure_Click send the temporary-removal command built from the entered or stored password.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using DryIoc;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using GSMConf.Domain.SecurityDevice;
using GSMConf.FormHelper;
using Microsoft.Extensions.Logging;
using ServerKey;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-secure")]
    public partial class AgstSecureSettings : BaseControl, IModuleControl
    {
        /// <summary>
        /// Gives access to the main form: its device selector, license manager, device panel and
        /// progress reporting.
        /// </summary>
        readonly InvokeContainer invoker;
        /// <summary>
        /// Is non-null only while a security write is in flight. SetSecure starts a write only when
        /// it is null, and SetSecureFinish disposes it and clears it to null.
        /// </summary>
        protected CancellationTokenSource _cancTocenSource;
        /// <summary>
        /// The same device object that the base class receives as agDevice. Commands to the device
        /// go through its chat.
        /// </summary>
        internal IAGDevice dev;
        private readonly SecurityService _securityService;
        /// <summary>
        /// Built from the device serial. It holds the password, the starting and current security
        /// data, and the command texts that the methods below send.
        /// </summary>
        public readonly GSMConf.Domain.SecurityDevice.SecureDevice.BaseDeviceSecurity DeviceSecurity;
        /// <summary>
        /// Stores the dependencies before InitializeComponent, because the designer-created
        /// controls are used right after it. The constructor then binds the level lookup and the
        /// context menus, and subscribes to the device and editor events.
        /// </summary>
        public AgstSecureSettings(IAGDevice agDevice, ILogger<AgstSecureSettings> logger, AgstSecureConfig config, AppConfig appConfig, InvokeContainer invoker) : base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.config = config;
            this.invoker = invoker;
            this.appConfig = appConfig;

            this.dev = agDevice;
            InitializeComponent();

            // Takes the id from the ControlId attribute if one exists, otherwise uses the type
            // name. Here the attribute gives "agst-secure".
            var id = this.GetType()?.GetCustomAttribute<ControlIdAttribute>()?.id;
            id = id == null ? this.GetType().Name : id;
            treeNode = new ModuleTreeItem() { caption = ResourceTextUI.AgstSecureSettings_Tab, id = id, control = this };
            _securityService = MainFormHolder.mainForm.SecurityService;
            // Creates one DeviceSecurity per device serial. Assigning it to config lets the grid
            // rows and the config's command methods see the same state this control changes.
            DeviceSecurity = _securityService.CreateDeviceSecurity(agDevice.serial);
            config.DeviceSecurity = DeviceSecurity;
            try
            {
                // This module version is passed later to config.HideStringsCmd when the
                // hide-strings write command is built.
                version = GetModuleConfig().version;
                var repositoryItemLookUpEditBase = comboBoxSecureLevel.Properties;
                repositoryItemLookUpEditBase.DataSource = config.secureLavels;
                repositoryItemLookUpEditBase.DisplayMember = "name";
                repositoryItemLookUpEditBase.ValueMember = "id";

                // True only when the device was read from hardware, not from a file.
                config.IsDevice = agDevice.DeviceReadType.Type == GSMConf.Domain.Device.DeviceReadType.Device;
                riMemoAuthorContextMenuSet();
                riMemoLevelContextMenuSet();
                pgCurrSecurityContextMenuSet();
                // Lets the device trigger an automatic security write through SetSecureIfNeed.
                dev.SetSecureIfNeedEvt += SetSecureIfNeed;
                comboBoxSecureLevel.EditValueChanged += ComboBoxSecureLevel_EditValueChanged;
                LookUpEditExtention.InitLookUp(ref comboBoxSecureLevel, config.secureLavels.ToArray(), null);
                // Gives device-side code a reference back to this control.
                dev.secureControl = this;
                //Если не расширенный лицензия, то эти параметры не отображать
                if (Session.ApplicationParameter.TypeConfigurator != TypeConf.General)
                {
                    rowName.Visible = false;
                    rowOrganization.Visible = false;
                    category.Visible = false;
                }


            }
            catch (Exception e)
            {
                logger.LogDebug(e,"Конструктор защиты");
                // The exception is logged and rethrown, so building the control fails as a whole.
                throw;
            }
        }
        public void CloseControl()
        {

        }
        public AgstSecureConfig config { get; set; }
        public BaseConfig MainConfig => this.config;
        public int version { get; }
        public ModuleTreeItem treeNode { get; }
        protected ILogger<AgstSecureSettings> logger { get; set; }


        /// <summary>
        /// Converts the selected lookup value to text and then to an int. For example, EditValue 2
        /// becomes SetSecurityLevel(2). A null or non-numeric value throws; the exception is logged
        /// and rethrown.
        /// </summary>
        private void ComboBoxSecureLevel_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DeviceSecurity.SetSecurityLevel(int.Parse(comboBoxSecureLevel.EditValue.ToString()));
            }
            catch (Exception exception)
            {
                logger.LogDebug(exception, "ComboBoxSecureLevel_EditValueChanged");
                throw;
            }
        }

        /// <summary>
        /// Binds config to the grid before applying the saved level, so the grid shows the config
        /// object. Exceptions here are only logged, which lets the font adaptation after the try
        /// block still run.
        /// </summary>
        private void AgstSecureSettings_Load(object sender, EventArgs e)
        {
            try
            {
                pgCurrSecurity.SelectedObject = config;
                SetAutoSecureLvl();
            }
            catch (Exception exception)
            {
                logger.LogDebug( exception, nameof(AgstSecureSettings_Load));
            }

            // размер формы для корректного отображения при загрузке 
            AdaptFont(appConfig.largeFont ?? false);
        }

        /// <summary>
        /// Динамический размер формы при смене шрифта
        /// </summary>
        /// <param name="isLarge"></param>
        public override void LargeFontChanged(bool isLarge)
        {
            // Resizes again whenever the font mode switches after load.
            AdaptFont(isLarge);
        }

        /// <summary>
        /// Изменение размера формы под контент. Работает после загрузки.
        /// </summary>
        /// <param name="isLarge"></param>
        private void AdaptFont(bool isLarge)
        {
            // These widths and extra heights were chosen by hand for the two font modes and are
            // passed to GetNeedSize.
            const int width = 658; // ширина формы подбирается в ручную, так как не удается получить правильный размер, что бы вывести все ряды: 2232, 2232 в замере размеров
            const int larBnusH = 38; // добавленное расстояние для корректного отображения в большом шрифте
            const int smlBnusH = 35; // добавленное расстояние для корректного отображения в обычном размере шрифта
            var largeFontSize = 765; // подбирается в ручную, так как неверный подсчет размера формы, ошибка доступна для отслеживания по левому краю(за переносом текста строк). При вычислении правильного размера, временные данные можно будет удалить

            // For large fonts this calls GetNeedSize(765, 0, 38, 0); for normal fonts it calls
            // GetNeedSize(658, 0, 35, 0).
            var normSize = pgCurrSecurity.GetNeedSize(isLarge ? largeFontSize : width, wightPadding: 0, isLarge ? larBnusH : smlBnusH, 0);

            // Sets the tpMain row that holds roundPanel1 to the computed height, so the row and
            // the panel agree.
            tpMain.SetHeightRow(roundPanel1, normSize.Height);

            // Setting the minimum and maximum to the same size fixes the panel at exactly the
            // computed size, so layout cannot stretch or shrink it.
            roundPanel1.MinimumSize = roundPanel1.MaximumSize = normSize;
        }

        /// <summary>
        /// When the box is checked, the password is masked with '*'. When it is unchecked, the mask
        /// is set to '\0' (new char()), which shows the text as typed.
        /// </summary>
        private void securePassShowCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (securePassShowCheckBox.Checked)
                {
                    textEditSecurePassword.Properties.PasswordChar = '*';
                }
                else
                {
                    textEditSecurePassword.Properties.PasswordChar = new char();
                }

            }
            catch (Exception exception)
            {
                logger.LogDebug(exception, "securePassShowCheckBox_CheckStateChanged");
                throw;
            }
        }
        /// <summary>
        /// This is async void, so exceptions are logged and not rethrown. Awaiting SetSecure covers
        /// only the preparation and the queuing of the write; the device's answer is handled later
        /// in SetSecureFinish.
        /// </summary>
        private async void btnSetSecure_Click(object sender, EventArgs e)
        {
            try
            {
                await SetSecure(dev);
                // Rebuilds the level memo's copy menu, then notifies and refreshes the grid so the
                // level text is shown again.
                riMemoLevelContextMenuSet();
                config.NotifyConfigChanged();
                pgCurrSecurity.Refresh();
            }
            catch (Exception exception)
            {
                logger.LogDebug(exception, $"Исключение в {nameof(btnSetSecure_Click)}");
            }
        }

        /// <summary>
        /// Sends the temporary-removal command only when a connected device is selected. A reply of
        /// "1" clears the protection state; any other reply marks the password as wrong.
        /// </summary>
        private async void btnClrSecure_Click(object sender, EventArgs e)
        {
            try
            {
                //пароль перекидываем в свойство защиты
                DeviceSecurity.SetPassword(textEditSecurePassword.EditValue?.ToString());
                if (invoker.mainForm.deviceSelector.EditValue is ConnectedDeviceItem)
                {
                    // The command is built from the password copied into DeviceSecurity on the
                    // line above, and it is sent with the argument 2.
                    var clrSecurity = await dev.chat.ProcessCommandBlocked(DeviceSecurity.GetCommandTmpRemoveSecurity(), 2, new ChatContext());
                    if (clrSecurity?.reply?.reply == "1")
                    {
                        DeviceSecurity.RemoveSecurity(clrSecurity?.reply?.reply);
                        // Resets hide-strings and the device level to 0, then syncs the lookup to
                        // the current level after the removal.
                        config.HideStrings = 0;
                        agDevice.secureLevel = 0;
                        comboBoxSecureLevel.EditValue = DeviceSecurity.DeviceSecurityDataCurrent.Level;
                        pgCurrSecurity.Refresh();
                        agDevice.passWrong = false;
                    }
                    else
                    {
                        agDevice.passWrong = true;
                    }
                }
                // Runs the set-security path again whatever the clear result was. Because that
                // handler is async void, BlockTvModulesIfNeed runs once it reaches its first
                // await.
                btnSetSecure_Click(sender, e);
                invoker.mainForm.BlockTvModulesIfNeed(agDevice);
            }
            catch (Exception exception)
            {
                logger.LogDebug(exception,"btnClrSecure_Click");
            }
        }

        /// <summary>
        /// Order matters here: the replies are parsed into config first, and only then are the
        /// lookup, buttons, grid and bindings refreshed from the parsed state. Exceptions are
        /// logged and rethrown.
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            try
            {
                config.ParseCommandReplies(commands);
                config.NotifyConfigChanged();
                comboBoxSecureLevel.EditValue = DeviceSecurity.DeviceSecurityDataCurrent.Level;
                UpdateBtnsEnabled(false);
                pgCurrSecurity.UpdateData();
                UpdateData();
            }
            catch (Exception exception)
            {
                logger.LogDebug(exception,"Чтение конфига защиты");
                throw;
            }
        }

        /// <summary>
        /// Rebinds the password editor to DeviceSecurity.Password, the option checkboxes to
        /// appConfig, and hide-strings to config.IsHideStrings.
        /// </summary>
        private void UpdateData()
        {
            textEditSecurePassword.SetDataSource(DeviceSecurity, nameof(DeviceSecurity.Password));
            securePassShowCheckBox.SetDataSource(appConfig, nameof(appConfig.IsShowSecPass), false);
            chkLastPasswordSave.SetDataSource(appConfig, nameof(appConfig.saveLastPass), false);
            checkBoxGenerateSecPass.SetDataSource(appConfig, nameof(appConfig.GenerateSecurePass), false);
            checkBoxSecureAutoSet.SetDataSource(appConfig, nameof(appConfig.AutoSetSecure), false);
            chkLastSecureLvl.SetDataSource(appConfig, nameof(appConfig.saveLastSecureLvl), false);
            checkBoxHideStrings.SetDataSource(config, nameof(config.IsHideStrings), false);
        }

        public bool BeforeWriteConfig() { return true; }

        public void BeforeControlShow() { }

        /// <summary>
        /// Passes the file-read case as a flag, so config can build a different read list for files
        /// and for devices.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            try
            {
                return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.File, false);
            }
            catch (Exception e)
            {
                logger.LogDebug(e,"Защита GetReadCommands");
                throw;
            }
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            try
            {
                return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
            }
            catch (Exception e)
            {
                logger.LogDebug(e,"Защита GetFullConfig");
                throw;
            }
        }

        /// <summary>
        /// Scoped reuse means one AgstSecureConfig instance is shared within each container scope.
        /// </summary>
        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            try
            {
                dc.Register<AgstSecureConfig>(Reuse.Scoped);
            }
            catch (Exception e)
            {
                MainForm.logger.LogDebug(e, "RegisterInterfaces");
                throw;
            }
        }

        /// <summary>
        /// Returns the commands for a security write, or null when the password, license or author
        /// step fails; SetSecure treats null as nothing to send.
        /// </summary>
        private async Task<IEnumerable<CommandEntry>> PrepareAndGetSecureConfigToWrite()
        {
            // When automatic generation is on, the generated password replaces the entered one
            // before it is validated.
            if (appConfig.GenerateSecurePass) { DeviceSecurity.GeneratePassword(); };
            if (!DeviceSecurity.IsCorrectPassword())
            {
                // An invalid password shows an error, moves the focus to the password field and
                // stops the write.
                AuxiliaryUserControl.ControlMessageExtention.ShowErrorMsgAndSetFocus(ResourceTextUI.AgstSecureSettings_PrepareAndGetSecureConfigToWrite_UncorrectPassword, invoker, textEditSecurePassword, GetModuleConfig(), agDevice);
                return null;
            }
            // Reverses the license message text, decodes it from Base64, then XORs every byte with
            // 0x5a.
            byte[] license = Convert.FromBase64String(new string(invoker.mainForm.LicenseManager.GetMessage(dev).Reverse().ToArray()));
            for (int i = 0; i < license.Length; i++) license[i] ^= 0x5a;
            // Reads the first eight bytes as a UInt64 and tests bit 19; the result decides
            // isAuthor. Fewer than eight decoded bytes makes BitConverter throw.
            bool isAuthor = (BitConverter.ToUInt64(license, 0) & (1 << 19)) != 0;
            await invoker.mainForm.LicenseManager.PrintStateLicense();
            if (isAuthor)
            {
                var session = invoker.mainForm.LicenseManager.GetValidLicense();
                if (session == null)
                {
                    logger.LogError(ResourceTextUI.AgstSecureSettings_PrepareAndGetSecureConfigToWrite_NotFindLicense);
                    return null;
                }
                // Looks up the server key by the session's fwv value. A missing session or a
                // missing key logs an error and returns null.
                JalvoNorServerKey serverKey = invoker.mainForm.LicenseManager.GetServerKey(session.fwv);
                if (serverKey == null)
                {
                    logger.LogError(ResourceTextUI.AgstSecureSettings_PrepareAndGetSecureConfigToWrite_ServerKeyLicenseNotFind);
                    return null;
                }
                // If SetAuthor returns false, or isAuthor is false, the code falls through to the
                // not-successful log and returns null.
                if (DeviceSecurity.SetAuthor(serverKey))
                {
                    // Запись защиты
                    var readList = new List<CommandEntry>()
                    {
                        new CommandEntry {command = DeviceSecurity.GetCommandSecurity()},
                        new CommandEntry {command = config.HideStringsCmd(version, null, CommandWorkActions.write, false)}
                    };
                    // The list always holds the security command followed by the hide-strings
                    // command. "HIDESTRINGS=1;" is added only when HideStrings is greater than 0.
                    if (config.HideStrings > 0)
                        readList.Add(new CommandEntry { command = "HIDESTRINGS=1;" });
                    return readList;
                }
            }
            logger.LogError(ResourceTextUI.AgstSecureSettings_PrepareAndGetSecureConfigToWrite_NotSuccessfully);
            return null;
        }

        /// <summary>
        /// Tries the device-specific default password file first, but only when it exists and the
        /// starting level is above 0. Otherwise it uses the last-password file when saveLastPass
        /// and autoLoadSettings are both on. Exceptions are logged, not rethrown.
        /// </summary>
        public void LoadPasswordFromFile(bool ShowMsg = false)
        {
            try
            {
                if (DeviceSecurity.IsExitDefaultPathPasswordToDevice() && DeviceSecurity.DeviceSecurityDataStart.Level > 0)
                {
                    SetPasswordFromFile(DeviceSecurity.GetDefaultPathPassToDev());
                    if (ShowMsg)
                    {
                        logger.LogInformation(ResourceTextUI.AgstSecureSettings_LoadPasswordFromFile_LoadPassword_LockalPath);
                    }
                }
                else if (appConfig.saveLastPass && DeviceSecurity.IsExitBaseFileLastPassword() && appConfig.autoLoadSettings)
                {
                    SetPasswordFromFile(DeviceSecurity.GetBaseFileLastPassword());
                    if (ShowMsg)
                    {
                        logger.LogInformation(ResourceTextUI.AgstSecureSettings_LoadPasswordFromFile_FromLastSetPath);
                    }
                }
                else
                {
                    // When no source applies, this returns before the editor refresh and leaves
                    // the password as it was.
                    return;
                }
                textEditSecurePassword.Refresh();
            }
            catch (Exception exception)
            {
                logger.LogError(ResourceTextUI.AgstSecureSettings_LoadPasswordFromFile_Exception, exception.Message);
            }
        }
        /// <summary>
        /// Returns agDevice.passWrong, which is reset first. With manualy true, the stored password
        /// is not loaded, so the password already in DeviceSecurity is used.
        /// </summary>
        internal async Task<bool> EnterTmpPass(bool manualy = false)
        {
            try
            {
                agDevice.passWrong = false;
                if (!manualy)
                {
                    LoadPasswordFromFile(false);
                }
                // An empty password sends nothing and counts as a wrong password.
                if (string.IsNullOrEmpty(DeviceSecurity.Password))
                {
                    logger.LogError(ResourceTextUI.AgstSecureSettings_EnterTmpPass_EmptyPath);
                    agDevice.passWrong = true;
                }
                else
                {
                    var cmd = DeviceSecurity.GetCommandTmpRemoveSecurity();
                    var reply = await dev.chat.ProcessCommandBlocked(cmd, 2, new ChatContext());
                    // With no reply, passWrong stays false. The error is logged only when
                    // dev.dontClose is false.
                    if (reply.reply == null)
                    {
                        if (!dev.dontClose)
                        {
                            logger.LogError(ResourceTextUI.AgstSecureSettings_EnterTmpPass_RelyNull);
                            logger.LogDebug("Статус ответа {Status}",reply.reply?.status);
                        }
                    }
                    else if (reply.reply.status == Domain.Device.CommandResult.OpenedSuperPassUsed)
                    {
                        baseLogger.LogDebug("{BaseCommand} - статус ответа на снятие защиты {Status}", reply.baseCommand, reply.reply.status);
                    }
                    else if (reply.reply.status == CommandResult.Bug || reply.reply.reply == "0")
                    {
                        logger.LogError(ResourceTextUI.AgstSecureSettings_EnterTmpPass_IncorrectPassword);
                        agDevice.passWrong = true;
                    }
                    else if (reply.reply.status != CommandResult.CommandOk)
                    {
                        logger.LogError(ResourceTextUI.AgstSecureSettings_EnterTmpPass_CommandNotOk, reply.reply?.status);
                    }
                    else
                    {
                        logger.LogInformation(ResourceTextUI.AgstSecureSettings_EnterTmpPass_successfully);
                    }
                }
                // Runs on every path that does not throw, so module blocking follows the final
                // passWrong value.
                invoker.mainForm.BlockTvModulesIfNeed(agDevice);
                return agDevice.passWrong;
            }
            catch (Exception exception)
            {
                logger.LogDebug(exception,"EnterTmpPass");
                throw;
            }
        }

        /// <summary>
        /// Copies the starting level, meaning the level as read, into the device object.
        /// </summary>
        internal void UpdateDiveceSecureLevel()
        {
            try
            {
                agDevice.secureLevel = DeviceSecurity.DeviceSecurityDataStart.Level;
            }
            catch (Exception exception)
            {
                logger.LogDebug(exception, "UpdateDiveceSecureLevel");
                throw;
            }
        }

        /// <summary>
        /// Applies the remembered level only when saveLastSecureLvl is on. Failures are logged
        /// twice and not rethrown.
        /// </summary>
        internal void SetAutoSecureLvl()
        {
            try
            {
                if (appConfig.saveLastSecureLvl)
                {
                    DeviceSecurity.SetSecurityLevel(appConfig.lastSecureLvl);
                }
            }
            catch (Exception e)
            {
                logger.LogError(ResourceTextUI.AgstSecureSettings_SetAutoSecureLvl_Exception);
                logger.LogError($"SetAutoSecureLvl {e}");
            }
        }
        /// <summary>
        /// Loads the password into DeviceSecurity and then copies it into the editor so the field
        /// shows the loaded value.
        /// </summary>
        public void SetPasswordFromFile(string file)
        {
            try
            {
                DeviceSecurity.SetPasswordFormFile(file);
                textEditSecurePassword.Text = DeviceSecurity.Password;
                textEditSecurePassword.Refresh();
            }
            catch (Exception exception)
            {
                logger.LogDebug(exception,"InputPass");
                throw;
            }
        }

        /// <summary>
        /// Notifies config after the change so bound views pick up the new password.
        /// </summary>
        internal void SetPassword(string pass)
        {
            try
            {
                DeviceSecurity.SetPassword(pass);
                config.NotifyConfigChanged();
            }
            catch (Exception exception)
            {
                logger.LogDebug(exception, "NewPass");
                throw;
            }
        }
        /// <summary>
        /// Queries the device's security state with the argument 3. A null reply leaves both
        /// DeviceSecurity and the button states unchanged.
        /// </summary>
        internal async Task UpdateLockStatusFromDev()
        {
            try
            {
                string command = DeviceSecurity.GetBaseCommandGetSecurity();
                var getSuperPass = await dev.chat.ProcessCommandBlocked(command, 3, new ChatContext());
                if (getSuperPass.reply != null)
                {
                    DeviceSecurity.ParseCurrentPassword(getSuperPass.reply.reply);
                    // Re-enables the controls according to the parsed lock state. This is the step
                    // that undoes the disabling done in SetSecure.
                    UpdateBtnsEnabled(false);
                }
            }
            catch (Exception exception)
            {
                logger.LogDebug(exception, nameof(UpdateLockStatusFromDev));
                throw;
            }
        }

        /// <summary>
        /// Each call replaces the author memo's context menu with a single Copy item.
        /// </summary>
        private void riMemoAuthorContextMenuSet()
        {
            try
            {
                irMemoAuthor.ContextMenu = new ContextMenu();
                var contMenuItems = new MenuItem[]
                {
                    new MenuItem(ResourceTextUI.ContextMenu_Copy, delegate (object s, EventArgs arg)
                    {
                        // Copies the author information from the starting security data. Nothing
                        // is copied when that text is empty.
                        var st = DeviceSecurity.DeviceSecurityDataStart.GetInformationAuthor();
                        if (!string.IsNullOrEmpty(st))
                        {
                            st.Clipboard();
                        }
                    })
                };
                irMemoAuthor.ContextMenu.MenuItems.Clear();
                irMemoAuthor.ContextMenu.MenuItems.Add(contMenuItems[0]);
            }
            catch (Exception exception)
            {
                logger.LogDebug(exception,"riMemoAuthorContextMenuSet");
                throw;
            }
        }
        /// <summary>
        /// Builds a single Copy item for the level memo that copies config.GetedLevelString, which
        /// is the field the level row shows.
        /// </summary>
        private void riMemoLevelContextMenuSet()
        {
            try
            {
                riMemoLevel.ContextMenu = new ContextMenu();
                var contMenuItems = new MenuItem[]
                {
                    new MenuItem(ResourceTextUI.ContextMenu_Copy, delegate (object s, EventArgs arg)
                    {
                        config.GetedLevelString.Clipboard();

                    })
                };
                riMemoLevel.ContextMenu.MenuItems.Clear();
                riMemoLevel.ContextMenu.MenuItems.Add(contMenuItems[0]);
            }
            catch (Exception exception)
            {
                logger.LogDebug(exception, "riMemoLevelContextMenuSet");
                throw;
            }
        }

        /// <summary>
        /// The grid's Copy item joins the level text and the author text with a newline. With level
        /// "L" and author "A", it copies "L\nA".
        /// </summary>
        private void pgCurrSecurityContextMenuSet()
        {
            try
            {
                pgCurrSecurity.ContextMenu = new ContextMenu();
                var contMenuItems = new MenuItem[]
                {
                    new MenuItem(ResourceTextUI.ContextMenu_Copy, delegate (object s, EventArgs arg)
                    {
                        string author = DeviceSecurity.DeviceSecurityDataStart.GetInformationAuthor();
                        $"{config?.GetedLevelString}{Environment.NewLine}{author}".Clipboard();
                    })
                };
                pgCurrSecurity.ContextMenu.MenuItems.Clear();
                pgCurrSecurity.ContextMenu.MenuItems.Add(contMenuItems[0]);
            }
            catch (Exception exception)
            {
                logger.LogDebug(exception, "pgCurrSecurityContextMenuSet");
                throw;
            }
        }

        /// <summary>
        /// Acts only when AutoSetSecure is on and btnSetSecure is enabled. That button is disabled
        /// while a write is running and while the device is locked.
        /// </summary>
        private async Task SetSecureIfNeed()
        {
            try
            {
                if (appConfig.AutoSetSecure && btnSetSecure.Enabled)
                {
                    // Raises a level of 0 (or lower) to 1 before writing, so the automatic write
                    // never sends an unprotected level.
                    if (DeviceSecurity.DeviceSecurityDataCurrent.Level < 1)
                    {
                        DeviceSecurity.SetSecurityLevel(1);
                    }
                    config.NotifyConfigChanged();
                    await SetSecure(dev);
                }
            }
            catch (Exception exception)
            {
                logger.LogDebug(exception, $"{nameof(SetSecureIfNeed)}");
                throw;
            }
        }
        /// <summary>
        /// Nothing is sent when preparation returns null, or when a write is already running
        /// because _cancTocenSource is set.
        /// </summary>
        public async Task SetSecure(IAGDevice dev)
        {
            try
            {
                var tasks = new List<MultiCommandTaskEntry>();
                var secureTask = await PrepareAndGetSecureConfigToWrite();
                if (secureTask != null)
                {
                    tasks.Add(new MultiCommandTaskEntry { commands = new List<CommandEntry>(secureTask) });

                    if (_cancTocenSource == null)
                    {
                        invoker.mainForm.devicePanel.RefreshDeviceState();
                        // Disables the clear button, the set button and the lookup for the whole
                        // write. If the follow-up lock query in SetSecureFinish gets no reply,
                        // they stay disabled.
                        UpdateBtnsEnabled(true);
                        _cancTocenSource = new CancellationTokenSource();
                        // The password log and the rebinding run only when the chosen current
                        // level is above 0.
                        if (DeviceSecurity.DeviceSecurityDataCurrent.Level > 0)
                        {
                            DeviceSecurity.SavePassFileLog();
                            UpdateData();
                        }
                        // The call is not awaited. SetSecureFinish receives the result, and
                        // UpdateProgress reports progress.
                        dev.chat.ProcessControlTasks(tasks, _cancTocenSource.Token, new ChatContext(), SetSecureFinish, invoker.mainForm.UpdateProgress);
                    }
                }
            }
            catch (Exception exception)
            {
                logger.LogDebug(exception, "SetSecure");
                throw;
            }
        }

        /// <summary>
        /// true disables all three controls. false enables them according to the lock state, and
        /// the clear button is enabled in both of those cases.
        /// </summary>
        private void UpdateBtnsEnabled(bool forceDisableenable)
        {
            try
            {
                if (forceDisableenable)
                {
                    btnClrSecure.Enabled = false;
                    btnSetSecure.Enabled = false;
                    comboBoxSecureLevel.Enabled = false;
                }
                else
                {
                    if (DeviceSecurity.IsDevLocked())
                    {
                        btnSetSecure.Enabled = false;
                        comboBoxSecureLevel.Enabled = false;
                        // A locked device shows its starting level in the disabled lookup rather
                        // than a pending selection.
                        comboBoxSecureLevel.EditValue = DeviceSecurity.DeviceSecurityDataStart.Level;
                    }
                    else
                    {
                        btnSetSecure.Enabled = true;
                        comboBoxSecureLevel.Enabled = true;
                    }
                    btnClrSecure.Enabled = true;
                }
            }
            catch (Exception exception)
            {
                logger.LogDebug(exception, "UpdateBtnsEnabled");
                throw;
            }
        }
        /// <summary>
        /// Clears the token source first so that a later SetSecure can start another write.
        /// </summary>
        private async void SetSecureFinish(bool taskStatus, List<MultiCommandTaskEntry> tasks)
        {
            try
            {
                _cancTocenSource?.Dispose();
                _cancTocenSource = null;
                var setSecureCmd = FindSuperpassCmd(tasks);
                if (setSecureCmd == null)
                {
                    logger.LogError(ResourceTextUI.AgstSecureSettings_SetSecureFinish_NotFindPassword);
                }
                else
                {
                    // On OpenedSuperPassUsed this returns early and skips the lock query and the
                    // refreshes below, so the controls disabled in SetSecure remain disabled.
                    if (setSecureCmd.reply?.status == Domain.Device.CommandResult.OpenedSuperPassUsed)
                    {
                        baseLogger.LogDebug("{baseCommand} - статус ответа при установке защиты {status}", setSecureCmd.baseCommand, setSecureCmd.reply.status);
                        return;
                    }
                    else if (setSecureCmd.reply?.status != CommandResult.CommandOk)
                    {
                        logger.LogError(ResourceTextUI.AgstSecureSettings_SetSecureFinish_NotSetSecurity);
                        if (setSecureCmd != null && setSecureCmd.reply?.status == CommandResult.Bug)
                        {
                            logger.LogError(ResourceTextUI.AgstSecureSettings_SetSecureFinish_PasswordLocked);
                        }
                    }
                    else
                    {
                        // Parses the device reply into the current data and reads the level from
                        // it. Only a level above 0 saves the last password and, if enabled,
                        // remembers the level.
                        DeviceSecurity.ParseCurrentPassword(setSecureCmd.reply?.reply);
                        var level = DeviceSecurity.DeviceSecurityDataCurrent.Level;
                        if (level > 0)
                        {
                            logger.LogInformation(ResourceTextUI.AgstSecureSettings_SetSecureFinish_PasswordSuccessfully);
                            DeviceSecurity.SaveLastPassInFile();
                            if (appConfig.saveLastSecureLvl)
                            {
                                appConfig.lastSecureLvl = level;
                            }
                        }
                        // The device level and passWrong are updated even when the level is 0.
                        agDevice.secureLevel = level;
                        agDevice.passWrong = false;
                        logger.LogInformation(ResourceTextUI.AgstSecureSettings_SetSecureFinish_SetLevel, level);
                    }
                }
                // Queries the device again, so the buttons and data reflect what the device
                // reports rather than what was sent.
                await UpdateLockStatusFromDev();
                if (invoker.mainForm.deviceSelector.EditValue is ConnectedDeviceItem cdi)
                {
                    invoker.mainForm.devicePanel.RefreshDeviceState(cdi.agDevice);
                }
                pgCurrSecurity.RefreshAllProperties();
                textEditSecurePassword.Refresh();
            }
            catch (Exception exception)
            {
                logger.LogDebug(exception,"SetSecureFinish");
                throw;
            }
        }

        /// <summary>
        /// Returns the first command, in task order, whose text contains the base removal-command
        /// text. Returns null when none matches.
        /// </summary>
        private CommandEntry FindSuperpassCmd(List<MultiCommandTaskEntry> tasks)
        {
            string baseSecureCmd = DeviceSecurity.GetBaseCommandRemoveSecurity();
            foreach (var t in tasks)
            {
                foreach (var c in t.commands)
                {
                    if (c.command.Contains(baseSecureCmd))
                    {
                        return c;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Raises the config's property-changed handling so the hide-strings change reaches the
        /// config.
        /// </summary>
        private void checkBoxHideStrings_CheckStateChanged(object sender, EventArgs e)
        {
            config.BaseConfig_PropertyChanged();
        }
        /// <summary>
        /// Disposes the designer components container when it exists, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
