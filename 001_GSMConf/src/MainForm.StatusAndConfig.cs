/*
 * Partial MainForm code that builds the main window, keeps the status bar in step with device and
 * server status objects, and loads, repairs and saves the application settings. The constructor
 * sets the static form reference first, then loads settings, then creates the logger, update,
 * security and resource services, which take those settings and that logger. Status handlers get
 * one status object each and set the visibility, image, caption and hint of their bar items.
 * Settings changes are written to a JSON file through SaveAppConfig. The version methods record
 * the running version and run conversion handlers when the last launched version differs.
 */
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GSMConf.BaseControls;
using GSMConf.CustomControl.CollapseRealization;
using GSMConf.Controls.AGSTControls;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Can;
using GSMConf.Domain.Configs;
using GSMConf.Domain.FileSystem;
using GSMConf.Domain.SecurityDevice;
using GSMConf.Domain.Session;
using GSMConf.Domain.UpdateApp;
using GSMConf.Domain.Version;
using GSMConf.Domain.Version.ChangeVersionHandler;
using GSMConf.Forms;
using GSMConf.Forms.License;
using GSMConf.Service.Session;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GSMConf
{
    public partial class MainForm : XtraForm
    {
        private bool isProfile;
        internal ResourceLoadManager ResourceLoader
        {
            get => resourceLoadManager;
            private set => resourceLoadManager = value;
        }

        /// <summary>
        /// Static, so it stays null until the first MainForm constructor reaches CreateLogger; code
        /// run before that point checks it for null.
        /// </summary>
        public static ILogger logger { get; private set; }
        public IModuleControl Focusctrl { get; set; }
        public AgstCommunicationControl userCtrl { get; set; }
        public AgstControlInputs inpCtrl { get; set; }

        public List<string> blockedfunc { get; set; } = new List<string>();

        public event LargeFontHandler BigFontChanged;

        /// <summary>
        /// Null when the device selector holds no ConnectedDeviceItem, so callers use
        /// null-conditional access, as OnUpdateFlagsStatus does.
        /// </summary>
        public IAGDevice selDev => this.cbDevices.EditValue is ConnectedDeviceItem deviceItem ? deviceItem.agDevice : null;

        internal LicenseLoadForm LicenseForm
        {
            get => licenseLoadForm;
            private set => licenseLoadForm = value;
        }

        /// <summary>
        /// Время считывания с устройства параметров конфигурации
        /// </summary>
        public bool IsEndLoadConfigRead { get; private set; }

        public static bool IsClosing { get; private set; }

        public SecurityService SecurityService { get; }

        public MainForm()
        {
            // Set before anything else because the static SaveAppConfig reads settings through
            // dd.mainForm, and handlers hooked up in LoadConfig can call it.
            dd.mainForm = this;
            overlay = new Transparent(this);
            waitControl = overlay.GetWaitControl();
            InitializeComponent();
            devStatePanel = new DeviceStatePanel(barManager);
            ProfileManagerSession = new ProfileManagerSession();
            AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionHandle;
            // Runs before CreateLogger, so the directory checks inside it may find logger still
            // null and skip their warnings.
            LoadConfig();
            Text = ConfiguratorTypeConstant.MainFormConf + ApplicationParameter.GetApplicationVersionName();
            logger = CreateLogger();
            logger.LogInformation(ResourceTextUI.MainForm_Constructor_VersionStarted, ApplicationParameter.GetApplicationFullVersionName());
            _updateAppSystem = CreateUpdateAppSystem();
            SecurityService = CreateSecurityService();
            // Created only after LoadConfig and CreateLogger, because it takes both the settings
            // and the logger.
            ResourceLoader = new ResourceLoadManager(appConfig, logger);
            ResourceLoader.LoadResource();

            if (appConfig.IsReloadNewVersionParameter ||
                appConfig.showAboutForm)
            {
                // Runs when the settings flag a reload after a new version or ask for the about
                // form.
                ClearRegistry();
            }
            ResourceLoader.UpdateNeedResource();

            // Makes sure the session folder named in the settings exists before sessions are read
            // or written.
            Directory.CreateDirectory(appConfig.sessionPath);

            connectedDevices = new BindingList<ConnectedDeviceItem>
            {
                RaiseListChangedEvents = true
            };

            // FirstEndLoadConfig is attached here, so it runs when EndLoadConfigRead is raised at
            // the end of a configuration read.
            EndLoadConfigRead += FirstEndLoadConfig;
            _storageControlUserManipulation = new StorageControlUserManipulation(appConfig, this);
            supportForm = new SupportForm(this);
            canForm = new CanForm(this);
            _updateAppSystem.DeleteNewest();
        }

        /// <summary>
        /// Shows a supported flag with the image at its value and hides an unsupported one. The
        /// index is capped at the last image: iVal 5 with two images gives index 1. When hints are
        /// given, they are indexed the same way, so there must be at least as many hints as images.
        /// </summary>
        private void checkFlagState(FlagValue val, BarStaticItem barItem, SvgImageCollection svgImages, string[] hints = null)
        {
            if (val.isSupported)
            {
                int idx = val.iVal < svgImages.Count ? val.iVal : svgImages.Count - 1;

                // The onboard voltage item is left out here because OnUpdateBSVoltageStatus picks
                // its image from the measured voltage.
                if (barItem != barIpwrBS)
                {
                    barItem.ImageOptions.SvgImage = svgImages[idx];
                }
                barItem.Hint = hints is not null ? hints[idx] : null;
                barItem.Visibility = BarItemVisibility.Always;

                if (barItem == barLnavState)
                {
                    // The navigation item shows the satellite count from the selected device's
                    // GNSS control config; with no control or config the caption becomes null.
                    UserControlGns gns = ProfileManagerSession.CommunicationControlSession.GetUserControlGns(dev);
                    barLnavState.Caption = gns?.config?.Sattelites;                                                     
                    // The super tip is cleared first so repeated updates don't stack entries. The
                    // satellite count line is added only for index 1 and up; index 0 shows only
                    // the first hint.
                    barLnavState.SuperTip.Items.Clear();
                    string additionally = string.Format(
                        ResourceTextUI.MainForm_barNavigation_CountSputnik,
                        Environment.NewLine,
                        barLnavState.Caption);
                    barLnavState.SuperTip.Items.Add(
                        hints[idx] + (idx > 0 ? additionally : null));


                }
            }
            else
            {
                barItem.Visibility = BarItemVisibility.Never;
                barItem.Hint = null;
            }
        }

        /// <summary>
        /// A null status hides every server item. FatalError hides only that server's item. Any
        /// other state sets the image, numbered caption and hint for the item at srvIndex.
        /// </summary>
        private void OnUpdateServerStatus(SrvStatus status)
        {
            if (status == null)
            {
                foreach (BarStaticItem barItem in statusBarItems)
                {
                    barItem.Visibility = BarItemVisibility.Never;
                }

                return;
            }

            if (status.MaxState == ServerConnectionState.FatalError)
            {
                if (statusBarItems.Count > 0)
                    statusBarItems[status.srvIndex].Visibility = BarItemVisibility.Never;

                return;
            }

            // MaxState sets the image and hint. For srvIndex 1 with StopMond the image is 1*3+2 =
            // 5. The else-if assumes that states ordered at or above LostSession all mean a
            // degraded link.
            ServerConnectionState sstate = status.MaxState;
            int imageIndex;

            // Each server has three images in svgLevelIndicator: srvIndex*3 for normal, +1 for lost session or
            // not connected, +2 for stopped. Server 1 uses 3, 4 and 5, so svgLevelIndicator needs 3 entries per
            // server.
            if (sstate == ServerConnectionState.StopMond)
            {
                imageIndex = status.srvIndex * 3 + 2;
            }
            else if (sstate >= ServerConnectionState.LostSession)
            {
                imageIndex = status.srvIndex * 3 + 1;
            }
            else
            {
                imageIndex = status.srvIndex * 3;
            }

            // When the current state is NotConnect or lower, the image changes to the lost-session
            // one even if MaxState chose another image. The hint still comes from MaxState.
            if (status.CurrentState <= ServerConnectionState.NotConnect)
            {    //force owerride previous value...
                imageIndex = status.srvIndex * 3 + 1;
            }

            statusBarItems[status.srvIndex].ImageOptions.SvgImage = svgLevelIndicator[imageIndex];
            // Servers are shown counting from one, so srvIndex 0 is captioned as server 1.
            statusBarItems[status.srvIndex].Caption = string.Format(ResourceTextUI.MainForm_barServer_StateServer, status.srvIndex + 1);
            statusBarItems[status.srvIndex].Hint = EnumHelper.GetHint(sstate);
            statusBarItems[status.srvIndex].PaintStyle = BarItemPaintStyle.CaptionGlyph;
            statusBarItems[status.srvIndex].Visibility = BarItemVisibility.Always;
        }

        private void OnUpdateBSVoltageStatus(BSVoltageStatus status)
        {

            // The raw text is shown first, so a value that doesn't parse still appears as it came.
            barIpwrBS.Caption = status.voltage;

            // Parsed with the invariant culture so a dot decimal works under any system locale.
            // For "12.34", 12.34 is at least 10, so it gets the second image and the caption
            // "12.3" plus the volt suffix. Values below 10 get the first image.
            if (float.TryParse(status.voltage, NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out float fval))
            {
                barIpwrBS.ImageOptions.SvgImage = fval < 10 ? svgBortPwr[0] : svgBortPwr[1];
                barIpwrBS.Caption = fval.ToString("0.0") + GlobalText.Volt;
            }

            // A true status flag uses the skin's normal bar text colour; false shows the voltage
            // in the warning colour.
            if (status.status)
            {
                barIpwrBS.ItemAppearance.Normal.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["BarItemText"];
            }
            else
            {
                barIpwrBS.ItemAppearance.Normal.ForeColor = dd.Instance.Warning;
            }
        }

        private void OnUpdateTimeState(TimeStatus status)
        {
            bartime.Caption = status.GetStatusString();
        }

        /// <summary>
        /// Invalid data hides the USB, onboard power, navigation and connection items and stops.
        /// The reserve power and battery items keep their last state.
        /// </summary>
        private void OnUpdateFlagsStatus(FlagsStatus status)
        {
            if (!status.isValidData)
            {
                barIpwrBS.Visibility = BarItemVisibility.Never;
                barIpwrUSB.Visibility = BarItemVisibility.Never;
                barLnavState.Visibility = BarItemVisibility.Never;

                DevConnectIndicator.Visibility = BarItemVisibility.Never;
                return;
            }

            checkFlagState(status.USBPwr, barIpwrUSB, svgUSBpwr);
            checkFlagState(status.GNSstatus, barLnavState, svgSwitchState,
                new string[]
                {
                    ResourceTextUI.MainForm_barNavigation_LocationDetection, 
                    ResourceTextUI.MainForm_barNavigation_LocationDefined,
                }
           );

            // When the selected device supports the option checked by SupportAvPower, the three
            // power flags are not updated here. With no device or no economy settings, the result
            // is null and they are updated.
            var isSupported = selDev?.economySettings?.SupportAvPower();
            if (isSupported != true)
            {
                checkFlagState(status.BortPwr, barIpwrBS, svgBortPwr);
                checkFlagState(status.ReservePwr, barIpwrReserv, svgReservePwr);
                checkFlagState(status.InternalAKBPwr, lblBattery, svgBattery);
            }
            DevConnectIndicator.Visibility = BarItemVisibility.Always;
            // The counter steps the connection indicator at each valid update. Counter 1 shows the
            // first image, 2 and 3 show the second, and 4 resets to 0 without changing the image.
            // So the indicator blinks while data keeps arriving.
            counter++;
            if (counter < 2)
            {
                // The image is cleared before the new one is set.
                DevConnectIndicator.ImageOptions.SvgImage = null;
                DevConnectIndicator.ImageOptions.SvgImage = this.svgConnIndicator[0];
            }
            else if (counter < 4)
            {
                DevConnectIndicator.ImageOptions.SvgImage = null;
                DevConnectIndicator.ImageOptions.SvgImage = this.svgConnIndicator[1];
            }
            else
                counter = 0;
        }

        /// <summary>
        /// Clears the hint and caption before handing the item to status.ChangeBar, so values from
        /// an earlier status don't remain when ChangeBar leaves them unset.
        /// </summary>
        private void OnUpdateStatusConnection(BaseStatusConnection status, BarStaticItem bar, SvgImageCollection svg)
        {
            bar.Hint = "";
            if (!status.isValidData)
            {
                bar.Visibility = BarItemVisibility.Never;
                return;
            }
            bar.Visibility = BarItemVisibility.Always;
            bar.Caption = "";
            status.ChangeBar(bar, svg);
        }

        /// <summary>
        /// Any settings property change writes the whole settings file again.
        /// </summary>
        public void AppConfig_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SaveAppConfig();
        }

        /// <summary>
        /// Сохраняем файл с параметрами
        /// при сохранении параметров в PropertyForm так же сохраняется и сам файл
        /// </summary>
        public static string SaveAppConfig()
        {
            // The file goes in the application data folder, which is created if missing.
            string file = StoragePath.appDataDir + Path.DirectorySeparatorChar + AppConfigConstant.AppJsonName;
            try
            {
                Directory.CreateDirectory(StoragePath.appDataDir);
                File.WriteAllText(file, JsonConvert.SerializeObject(dd.mainForm.appConfig, Formatting.Indented));
            }
            catch (Exception e)
            {
                logger?.LogError(ResourceTextUI.MainForm_SaveAppConfig_exception, e.Message);
            }
            return file;
        }

        private void barParamButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only one property form is open at a time. The closed handler resets propForm so the
            // next click creates a new one. The form edits a copy of appConfig, and changes come back
            // through SaveConfig.
            if (propForm == null)
            {
                propForm = new PropertyForm(this);
                propForm.SaveConfig += SaveConfFromPropertyForm;
                // The new form's config gets the current values copied in.
                propForm.Conf.CopyFrom(appConfig);
                propForm.FormClosed += new FormClosedEventHandler(PropertyForm_ClosedEvent);
                propForm.Show(this);
            }
            else
            {
                propForm.Focus();
            }

        }

        /// <summary>
        /// Stores the choice in the settings, which can trigger a save through PropertyChanged,
        /// then resizes the New button and the browser item for that choice.
        /// </summary>
        private void barCheckUseLargeIcons_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckUseLargeIcons.Checked)
            {
                this.barManager.LargeIcons = true;
                appConfig.largeImages = true;
            }
            else
            {
                this.barManager.LargeIcons = false;
                appConfig.largeImages = false;
            }

            // Large icons are 44x24 and small 28x14; the New button gets 4 pixels extra each way,
            // giving 48x28 or 32x18. largeImages was set just above, so .Value is not null here.
            Size size = new Size(appConfig.largeImages.Value ? 44 : 28,
                appConfig.largeImages.Value ? 24 : 14);
            barBtnNew.Size = new Size(size.Width + 4, size.Height + 4);
            barBtnNew.ImageOptions.SvgImageSize = size;

            // The browser item is height/1.6 wide: 24/1.6 gives 15, and 14/1.6 = 8.75 rounds to 9.
            cbbiBrowser.Size = new Size(Convert.ToInt32(size.Height/1.6f),size.Height);
            cbbiBrowser.ImageOptions.SvgImageSize = cbbiBrowser.Size;
        }

        #region Load Config (AppConfig)
        /// <summary>
        /// Обработчик чтения Json параметров. Если возникают исключения создается файл с настройками по умолчанию. Для последней версии
        /// </summary>
        private void LoadConfig()
        {
            appConfig = ApplicationParameter.ApplicationConfiguration;

            // An empty updatePath selects the built-in update address for the configurator type.
            // The beta address is built in; the ServerAddresses setting can replace it.
            if (string.IsNullOrEmpty(appConfig.updatePath))
            {
                if (ApplicationParameter.TypeConfigurator == TypeConf.Ust)
                {
                    UpdateAppSystem.UpdatesUrl = "https://updates.example/ZKA01/download/current";
                }
                else
                {
                    UpdateAppSystem.UpdatesUrl = "https://updates.example/zdu03/download/current/";
                }
            }
            else
            {
                UpdateAppSystem.UpdatesUrl = appConfig.updatePath;
            }

            // Ссылка на бета версию
            if (ApplicationParameter.TypeConfigurator == TypeConf.Ust)
            {
                UpdateAppSystem.BetaUrl = ServerAddress.Resolve("https://updates.example/ZKA01/beta");
            }
            else
            {
                UpdateAppSystem.BetaUrl = ServerAddress.Resolve("https://updates.example/zdu03/beta/");
            }

            //Если в файле настроек не указан размер формы, то задаем размер по умолчанию
            bool changeApp = AppConfigurationManager.IsUpdated;
            if (!appConfig.formSize.HasValue)
            {
                appConfig.formSize = new Size(1200, 800);
                changeApp = true;
            }
            // Any stored window state other than Maximized or Normal, such as Minimized, is reset
            // to Normal.
            if (appConfig.windowState != (Int32)FormWindowState.Maximized && appConfig.windowState != (Int32)FormWindowState.Normal)
            {
                appConfig.windowState = (Int32)FormWindowState.Normal;
                changeApp = true;
            }

            // Putting the settings onto the controls waits for Load, when the designer controls
            // and bar items exist.
            Load += (sender, e) => SettingsMainformControls();

            // The save handler is attached before the directory checks and the change
            // notification, so any PropertyChanged they raise is saved.
            appConfig.PropertyChanged += AppConfig_PropertyChanged;
            CheckAllDirAppConf();
            if (changeApp)
            {
                appConfig.NotifyConfigChanged();
                // Cleared once the notification is raised, so the same pending update isn't
                // reported again.
                AppConfigurationManager.IsUpdated = false;
            }
        }

        /// <summary>
        /// Приводим контролы главной формы в соответствие со значениями, определенными в AppConfig
        /// </summary>
        private void SettingsMainformControls()
        {
            // Missing (null) options count as false.
            barManager.LargeIcons = appConfig.largeImages.GetValueOrDefault();
            barCheckUseLargeIcons.Checked = appConfig.largeImages.GetValueOrDefault();
            barCheckUseLargeFont.Checked = appConfig.largeFont.GetValueOrDefault();
            chiShowLog.Checked = appConfig.ShowLog.GetValueOrDefault();
        }

        /// <summary>
        /// Each configured folder is checked and created. If that fails, the matching default under
        /// the documents or application data folder is used instead.
        /// </summary>
        private void CheckAllDirAppConf()
        {
            appConfig.devicesConfigsPath = CheckDirectory(appConfig.devicesConfigsPath, StoragePath.documentsDir + @"configs",
                ResourceTextUI.MainForm_CheckDirectory_ExceptionSave_Profile);
            appConfig.devDbfPath = CheckDirectory(appConfig.devDbfPath, StoragePath.documentsDir + @"devDbf",
                ResourceTextUI.MainForm_CheckDirectory_ExceptionSave_Profile);
            appConfig.progLogPath = CheckDirectory(appConfig.progLogPath, StoragePath.appDataDir + @"logs",
                ResourceTextUI.MainForm_CheckDirectory_ExceptionSave_Log);
            appConfig.progDebugLogPath = CheckDirectory(appConfig.progDebugLogPath, StoragePath.appDataDir + @"debuglogs",
                ResourceTextUI.MainForm_CheckDirectory_ExceptionSave_DebugLog);
            appConfig.devLogsPath = CheckDirectory(appConfig.devLogsPath, StoragePath.documentsDir + @"devlogs",
                ResourceTextUI.MainForm_CheckDirectory_ExceptionSave_DeviceLog);

            // The default folder for binary files depends on the configurator type.
            defaultPathBin = ApplicationParameter.TypeConfigurator == TypeConf.Ust ?
                StoragePath.documentsDir + @"bins\ZKA00" :
                StoragePath.documentsDir + @"bins\AG031";

            appConfig.devBinDataPath = CheckDirectory(appConfig.devBinDataPath, defaultPathBin,
                ResourceTextUI.MainForm_CheckDirectory_ExceptionSave_BinFile);

            appConfig.PassPath = CheckDirectory(appConfig.PassPath, StoragePath.documentsDir + @"pass",
                ResourceTextUI.MainForm_CheckDirectory_ExceptionSave_Password);
        }

        /// <summary>
        /// Returns the path when it exists or can be created. On any failure, such as an invalid or
        /// null path or no access, it marks the settings as updated, logs a warning if a logger
        /// exists, and returns the default path. The default path is not created here.
        /// </summary>
        private string CheckDirectory(string path, string defaultPath, string message)
        {
            try
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
            catch (Exception)
            {
                appConfig.isUpdate = true;
                if (logger != null)
                {
                    logger.LogWarning(ResourceTextUI.MainForm_CheckDirectory_ExceptionFormat, message);
                }
                return defaultPath;
            }
        }

        #endregion

        private void PropertyForm_ClosedEvent(object sender, FormClosedEventArgs e)
        {
            // Cleared so the next click on the parameters button opens a new form.
            propForm = null;
            UpdateButtonShowLogCheck();
        }

        /// <summary>
        /// Обновить состояния галочки кнопки для отображения логов
        ///  Когда закрывается окно с параметрами переменная ShowLog уже описывается значением она могла бы изменится
        /// Параметр в клиенте обноваляется, а на кнопке не отражается
        /// </summary>
        private void UpdateButtonShowLogCheck()
        {
            // A collapse state equal to ShowLog means the log panel doesn't match the setting: it
            // is collapsed while the log should be shown, or the other way round. A null setting
            // never compares equal, so nothing changes then.
            if (cicLog.IsCollapse == appConfig?.ShowLog)
            {
                UpdateLogCheckValue();
                UpdateCollapse();
            }
        }

        /// <summary>
        /// Order matters: the current version must be recorded before UpdateLastVersion compares it
        /// with the last launched one.
        /// </summary>
        private void ExecuteChangeVersion()
        {
            UpdateCurrentVersion();
            UpdateLastVersion();
        }

        /// <summary>
        /// Обновляет текущую версия в параметрах
        /// </summary>
        private void UpdateCurrentVersion()
        {
            // Replaced when missing, empty or different from the running product version;
            // otherwise the stored value is kept.
            if (appConfig.CurrentVersionApplication == null ||
                appConfig.CurrentVersionApplication.IsEmpty ||
                !appConfig.CurrentVersionApplication.IsVersion(Application.ProductVersion))
            {
                appConfig.CurrentVersionApplication = VersionInformation.Parse(Application.ProductVersion);
            }
        }

        /// <summary>
        /// Определяет последняя запущенная версиии при изменении выполняет преобразование параметров и записывает новую последнюю
        /// </summary>
        private void UpdateLastVersion()
        {
            // The processor gets the conversion handlers together with the current and last
            // versions. Process() runs inside the try below, so a handler failure is caught and
            // logged.
            ChangeVersionProcessor changeVersionProcessor = new ChangeVersionProcessor(new List<IChangeVersionHandler>
            {
                new RemoveGridStyleChangeVersion(StoragePath.appDataDir),
            }, appConfig.CurrentVersionApplication, appConfig.LastVersionApplication);
            try
            {
                changeVersionProcessor.Process();
                // Recorded only after processing succeeds. After a failure the old last version
                // stays, so the change is seen again at the next start.
                appConfig.LastVersionApplication = appConfig.CurrentVersionApplication;
            }
            catch (Exception ex)
            {
                // The switching text, when there is one, is added with a hyphen before it. The
                // full exception goes to the debug log and only the message to the error log.
                string strformat = VersionInformation.MessageSwitching(appConfig.CurrentVersionApplication, appConfig.LastVersionApplication);
                string message = string.Format(ResourceTextUI.MainForm_UpdateLastVersion_Exception,
                    strformat is not null ?
                    ButtonConstant.HiphenWithSpace + strformat :
                    string.Empty, ex.Message);
                logger.LogDebug(ex, message);
                logger.LogError(message);
            }

        }
    }
}
