/*
 * Edits a receiver's navigation settings and, on a second tab, shows live filtering and locator
 * statistics polled from the device. A property grid is bound directly to the navigation config.
 * The locator editors bind either to the navigation and GSM configs or to a separate locator
 * config, depending on whether the device has module 62. The constructor wires the configs and the
 * module version, and the Load handler hides rows by version and binds data. Reading runs
 * GetReadCommands then ConfigReaded; writing runs BeforeWriteConfig then GetFullConfig.
 * BeforeControlShow and CloseControl start and stop the statistics timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.CustomControl;
using GSMConf.Domain;
using GSMConf.Devices;
using GSMConf.Controls.AuxiliaryUserControl;
using DevExpress.XtraVerticalGrid.Rows;
using GSMConf.Domain.Command;

using Microsoft.Extensions.Logging;
using DevExpress.XtraEditors.Controls;
using LookUpEditWithHints;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using GSMConf.BaseControls;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.Controls.Utility;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace GSMConf.Controls.AGSTControls
{
    /// <summary>
    /// Юзеркомпонент настроек навигации приемника
    /// </summary>
    [ControlId("agst-navigation")]
    public partial class AgstNavigationSettings : BaseControl, IModuleControl
    {
        protected ILogger<AgstNavigationSettings> logger { get; set; }

        /// <summary>
        /// Returns the same object as config, typed as the base config, so callers working with the
        /// interface reach the navigation settings.
        /// </summary>
        public BaseConfig MainConfig { get => config; }
        /// <summary>
        /// Конфигурация модуля приемника
        /// </summary>
        public AgstNavigationConfig config { get; set; }

        /// <summary>
        /// Source of the locator GSM type, max and period editors when the device has no module 62;
        /// otherwise the locator config is used instead.
        /// </summary>
        public AgstGsmConfig ConfigGsm { get; set; }

        /// <summary>
        /// Locator settings and status. With module 62 present it is added to
        /// config.PatrialBaseConfigs, its commands are appended to every read and write list, and
        /// it becomes the binding source for the locator editors.
        /// </summary>
        private readonly AgstLocatorConfig _agstLocatorConfig;
        /// <summary>
        /// Passed to the GNSS control, used to reach the main form's session, and given to error
        /// messages in BeforeWriteConfig.
        /// </summary>
        private readonly InvokeContainer invoker;

        //ToolTip подсказка на элементах
        protected ToolTip hint = new ToolTip();

        /// <summary>
        /// The initializer value 3 is replaced in the constructor by the module config version. The
        /// property is read-only, so only the constructor can set it. Statistics need 11 or more,
        /// and the NTP time rows need 12 or more.
        /// </summary>
        public int version { get; } = 3;

        private readonly ConfigModule moduleConfig;
        public ModuleTreeItem treeNode { get; }

        /// <summary>
        /// Dynamic-mode choices with ids 0 and 2 through 9 (there is no 1). The same list feeds the
        /// lookup and is the validation set in BeforeWriteConfig.
        /// </summary>
        private List<LueDataType<string>> _dynamicModeItems;

        /// <summary>
        /// Set on show and cleared on close. The timer tick checks it both before and after its
        /// awaits, so a close during a poll keeps the timer from restarting.
        /// </summary>
        private bool _isWorkTimer;
        /// <summary>
        /// True when the device reports module 62. It picks the binding source and decides whether
        /// locator commands and the timer are used.
        /// </summary>
        private readonly bool _isHasLocator;
        /// <summary>
        /// Remembers the last font choice so a tab switch can call AdaptFont() without an argument
        /// and keep the size.
        /// </summary>
        private bool _isLarge;

        public AgstNavigationSettings(
            IAGDevice agDevice,
            ILogger<AgstNavigationSettings> logger,
            AgstNavigationConfig config,
            AgstNTRIPConfig confNTRIP,
            AgstGsmConfig configGsm,
            AgstLocatorConfig agstLocatorConfig,
            InvokeContainer invoker,
            AppConfig appConfig):base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.config = config;
            _agstLocatorConfig = agstLocatorConfig;
            this.invoker = invoker;
            ConfigGsm = configGsm;

            // Designer controls must exist before the module version and lookups below are set up.
            InitializeComponent();

            moduleConfig = GetModuleConfig();
            version = moduleConfig.version;

            // The control id comes from the ControlId attribute ("agst-navigation" here), falling
            // back to the class name if the attribute is missing.
            var idAttr = GetType().GetCustomAttribute<ControlIdAttribute>();
            string controlID = idAttr != null ? idAttr.id : GetType().Name;

            _isHasLocator = ContainsModule(62);

            // Both statistics parsers receive the module version, which is set before any reply is
            // parsed.
            config.NavigationFilterStat.VersionModule = version;
            agstLocatorConfig.LocatorControlStat.VersionModule = version;

            if (_isHasLocator)
                config.PatrialBaseConfigs.Add(agstLocatorConfig);

            treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstNavigationSettings_Tab,
                id = controlID,
                control = this,
            };

            // A GNSS helper control is registered with the communication session only for module
            // version 2 or higher and online reads, not for imitation or file reads.
            if (moduleConfig.version >= 2 && agDevice.DeviceReadType.Type == DeviceReadType.Online)
            {
                invoker.mainForm.ProfileManagerSession.CommunicationControlSession.SetUserControlGns(agDevice,
                    new UserControlGns(agDevice, baseLogger, invoker, config, confNTRIP,
                       appConfig, version, this));
            }

            // Older modules get a fixed navigation-system list with ids 5, 6 and 7. Newer ones
            // rely on the list the config provides or fills in ConfigReaded.
            if (moduleConfig.version < 5)
            {
                config.supportNav = new List<LueDataType<string>>
                {
                    new LueDataType<string>("5", ResourceTextUI.AgstNavigationSettings_AgstNavigationSettings_supportNav_GlonasGps),
                    new LueDataType<string>("6", ResourceTextUI.AgstNavigationSettings_AgstNavigationSettings_supportNav_Glonas),
                    new LueDataType<string>("7", ResourceTextUI.AgstNavigationSettings_AgstNavigationSettings_supportNav_Gps),
                };
            }

            _dynamicModeItems = new List<LueDataType<string>>
            {
                new LueDataType<string>("0", ResourceTextUI.AgstNavigationSettings_dynamicModeItems_Name0, ResourceTextUI.AgstNavigationSettings_dynamicModeItems_Name0_ToolTip),
                new LueDataType<string>("2", ResourceTextUI.AgstNavigationSettings_dynamicModeItems_Name2, ResourceTextUI.AgstNavigationSettings_dynamicModeItems_Name2_ToolTip),
                new LueDataType<string>("3", ResourceTextUI.AgstNavigationSettings_dynamicModeItems_Name3, ResourceTextUI.AgstNavigationSettings_dynamicModeItems_Name3_ToolTip),
                new LueDataType<string>("4", ResourceTextUI.AgstNavigationSettings_dynamicModeItems_Name4, ResourceTextUI.AgstNavigationSettings_dynamicModeItems_Name4_ToolTip),
                new LueDataType<string>("5", ResourceTextUI.AgstNavigationSettings_dynamicModeItems_Name5, ResourceTextUI.AgstNavigationSettings_dynamicModeItems_Name5_ToolTip),
                new LueDataType<string>("6", ResourceTextUI.AgstNavigationSettings_dynamicModeItems_Name6, ResourceTextUI.AgstNavigationSettings_dynamicModeItems_Name6_ToolTip),
                new LueDataType<string>("7", ResourceTextUI.AgstNavigationSettings_dynamicModeItems_Name7, ResourceTextUI.AgstNavigationSettings_dynamicModeItems_Name7_ToolTip),
                new LueDataType<string>("8", ResourceTextUI.AgstNavigationSettings_dynamicModeItems_Name8, ResourceTextUI.AgstNavigationSettings_dynamicModeItems_Name8_ToolTip),
                new LueDataType<string>("9", ResourceTextUI.AgstNavigationSettings_dynamicModeItems_Name9, ResourceTextUI.AgstNavigationSettings_dynamicModeItems_Name9_ToolTip),
            };
        }

        /// <summary>
        /// Runs once when the control loads. It binds the grid, fills lookups, hides rows and
        /// groups the firmware version does not support, then binds the editors and sizes the
        /// layout.
        /// </summary>
        private void AgstNavigationSettings_Load(object sender, EventArgs e)
        {
            // Used only further down to decide whether the locator media lookup stays enabled and
            // gets a tool tip.
            var isDemetra430mq = agDevice.DevTypeIs(TypeDevevice.Demetra430MQ);

            // These field names must match config property names exactly. They are set before
            // SelectedObject so the rows bind when the grid receives the object.
            rowFilterMinLengthVation.Properties.FieldName = "FilterMinLengthVation";
            rowFilterMaxLengthVation.Properties.FieldName = "FilterMaxLengthVation";
            rowNavMode.Properties.FieldName = "NavMode";
            rowAcceptableTimeDifference.Properties.FieldName = "AcceptableTimeDifference";

            // Entries with id "-1" are left out of the navigation mode choices.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieNavMode, config.supportNav.Where(f => f.id!="-1").ToList());

            luhDynMode.DataSource = _dynamicModeItems;
            // Receiver choices come from the ReceiverParam enum. Its value-change handler posts
            // the editor at once, so the config sees a new receiver without the user leaving the
            // cell.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieReceiver, EnumHelper.GetLueDataList<ReceiverParam, int>().ToArray(),
                rieReceiver_BeforeShowingTooltip, rieReceiver_EditValueChanged);
            // The external receiver row is hidden without module 18. It is also hidden for mobile
            // and stationary receivers a few lines below.
            if (!ContainsModule(18))
                rowExtReceiver.Visible = false;

            pgcNav.SelectedObject = config;

            // Accepts digits with an optional '.' or ',' and up to two decimals, e.g. "12,5". The
            // second mask accepts digits only.
            riedouble.AddMask(@"([0-9]*([.]?|[,]?)[0-9]{0,2})");
            rieOnlyNum.AddMask(@"[0-9]*");

            if (DevTypeIs(TypeDevevice.MobileReceiver) || DevTypeIs(TypeDevevice.StationaryReceiver))
                rowExtReceiver.Visible = false;

            // Thresholds by version: below 5 the whole filter category is hidden, below 6 the
            // navigation mode and geoid rows are hidden, and below 8 the min and max limit rows
            // are hidden.
            if (moduleConfig.version < 5)
                categoryfilter.Visible = false;

            if (moduleConfig.version < 6)
            {
                rowNavMode.Visible = false;
                rowGeoid.Visible = false;
            }

            if (moduleConfig.version < 8)
            {
                rowFilterMinLengthVation.Visible = false;
                rowFilterMaxLengthVation.Visible = false;
            }

            // If the GSM module is absent, m?.version is null and null < 7 is false, so the
            // locator group stays visible. The three URL and period rows are hidden in either
            // case.
            if (moduleConfig.version < 8 && !_isHasLocator)
            {
                var m = agDevice.GetModuleConfig(typeof(AgstGsmSettings), false);

                if (m?.version < 7)
                    gcLocator.Visible = false;

                tpLocator.SetRowVisible(seAcceptablePeriodAbsenceCoordinate, false);
                tpLocator.SetRowVisible(teUrl, false);
                tpLocator.SetRowVisible(teUrlKey, false);
            }

            // The GSM type, max and period rows need a GSM module version of 7 or higher. A
            // missing module again compares as false and leaves them shown.
            var m1 = agDevice.GetModuleConfig(typeof(AgstGsmSettings), false);
            if (m1?.version < 7)
            {
                tpLocator.SetRowVisible(tpLocatorGsmType, false);
                tpLocator.SetRowVisible(seLocatorGsmMax, false);
                tpLocator.SetRowVisible(seLocatorGsmPeriod, false);
            }

            // When neither statistics group is supported, the tab headers are hidden so only the
            // settings page is reachable. A null locator module compares false and falls into the
            // else branch, which hides just the unsupported group.
            if (version < 11 && _agstLocatorConfig.ConfigModule?.version < 2)
            {
                xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            }
            else
            {
                if (version < 11)
                    tpControlStatus.SetRowVisible(gcNavigationStatus, false);
                else if (_agstLocatorConfig.ConfigModule?.version < 2)
                    tpControlStatus.SetRowVisible(gcLocatorStatus, false);
            }

            // Below version 12 both the acceptable time difference row and the NTP discrepancy
            // statistic are hidden.
            if (version < 12)
            {
                rowAcceptableTimeDifference.Visible = false;
                tpStatParameter.SetRowVisible(teDiscrepancyTimeNavigationWithNtp, false);
            }

            // Entry 0 has an empty tool tip, so UpdateGsmType hides the hint label when it is
            // selected. Entry 3 is offered only from version 8.
            List<LueDataType<int>> ds = new List<LueDataType<int>>();
            ds.Add(new LueDataType<int>(0, ResourceTextUI.AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm, ""));
            ds.Add(new LueDataType<int>(1, ResourceTextUI.AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm1, ResourceTextUI.AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm1_ToolTip));
            ds.Add(new LueDataType<int>(2, ResourceTextUI.AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm2, ResourceTextUI.AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm2_ToolTip));
            if (moduleConfig.version >= 8)
            {
                ds.Add(new LueDataType<int>(3, ResourceTextUI.AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm3, ResourceTextUI.AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm3_ToolTip));
            }

            LookUpEditExtention.InitLookUp(ref luehLocatorGsmType, ds);
            // From version 9, or with a locator module, the media lookup is filled from
            // LocatorMediaType. It stays disabled on every device type except Demetra430MQ.
            if (moduleConfig.version < 9 && !_isHasLocator)
                tpLocator.SetRowVisible(lueLocatorMedia, false);
            else
            {
                var d2 = EnumHelper.GetLueDataList<LocatorMediaType, int>().ToArray();
                if (!isDemetra430mq)
                {
                    lueLocatorMedia.Enabled = false;
                }
                else
                {
                    lcLocatorMedia.ToolTip = ResourceTextUI.AgstNavigationSettings_AgstNavigationSettings_lcLocatorMedia_WiFi;
                }
                LookUpEditExtention.InitLookUp(ref lueLocatorMedia, d2);
            }

            if (moduleConfig.version < 10 && !_isHasLocator)
            {
                tpLocator.SetRowVisible(cheFilterLocator, false);
            }

            // Binding must come first, because UpdateGsmType reads the bound EditValue of the GSM
            // type lookup.
            UpdateDataSource();

            UpdateGsmType();

            // A null largeFont setting counts as normal size.
            AdaptFont(appConfig.largeFont ?? false);
        }

        public override void LargeFontChanged(bool isLarge)
        {
            AdaptFont(isLarge);
        }

        private void AdaptFont(bool isLarge)
        {
            _isLarge = isLarge;
            AdaptFont();
        }

        /// <summary>
        /// Resizes the grid to the locator group width minus 6, using a row height of 27 for large
        /// fonts or 24 otherwise. The tab control then takes the larger width and larger height of
        /// the two tab panels, plus 6 in width. It also adds 6 in height below version 11 and 35
        /// from version 11, so panels of 500x400 at version 11 give 506x435.
        /// </summary>
        private void AdaptFont()
        {
            var w = gcLocator.Width - 6;
            if (_isLarge)
            {
                var sho = 27f;
                var shv = 0f;

                var size = pgcNav.GetNeedSize(w, shv, sho);
                pgcNav.Size = size;
            }
            else
            {
                var sho = 24f;
                var shv = 0f;

                var size = pgcNav.GetNeedSize(w, shv, sho);
                pgcNav.Size = size;
            }

            var with0 = 0;
            var height = 0;
            if (version < 11)
            {
                with0 = _isLarge ? 6 : 6;
                height = _isLarge ? 6 : 6;
            }
            else
            {
                height = _isLarge ? 6 : 6;
                with0 = _isLarge ? 35 : 35;
            }

            var size2 = new System.Drawing.Size(Math.Max(tpMain.Width, tpControlStatus.Width),
                    Math.Max(tpMain.Height, tpControlStatus.Height));
            size2 += new System.Drawing.Size(height, with0);
            xtraTabControl1.Size = size2;
        }

        /// <summary>
        /// Rebinds editors to the current config objects. The statistics timer is started only when
        /// the locator module is present.
        /// </summary>
        public void BeforeControlShow()
        {
            UpdateDataSource();
            if (_isHasLocator)
            {
                timer1.Start();
                _isWorkTimer = true;
            }
        }

        /// <summary>
        /// Stops polling. Clearing the flag also stops a tick that is already awaiting a reply from
        /// restarting the timer.
        /// </summary>
        public void CloseControl()
        {
            if (_isHasLocator)
            {
                timer1.Stop();
                _isWorkTimer = false;
            }
        }

        /// <summary>
        /// Supplies each dynamic-mode item's own tool tip text as its hint.
        /// </summary>
        private string luhDynMode_BeforeShowingTooltip(object sender, BeforeShowHintEventArgs e)
        {
            var param = e.Item as LueDataType<string>;
            return param.tool_tip;
        }

        private string rieReceiver_BeforeShowingTooltip(object sender, BeforeShowHintEventArgs e)
        {
            var param = e.Item as LueDataType<int>;
            return param.tool_tip;
        }

        /// <summary>
        /// Posting first writes the chosen receiver into config before the change is announced.
        /// </summary>
        private void rieReceiver_EditValueChanged(object sender, System.EventArgs e)
        {
            pgcNav.PostEditor();
            config.NotifyConfigChanged();
        }

        /// <summary>
        /// Builds the navigation read commands and, with module 62, appends the locator module's
        /// commands. The imitation flag is true only for DeviceImitation reads.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            var listAGConfigNavigationConfig = config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.DeviceImitation, false).ToList();

            if (_isHasLocator)
                listAGConfigNavigationConfig.AddRange(_agstLocatorConfig.GetReadCommandList(agDevice.FindModule(62), isLoaded, agDevice, readFromDevType == DeviceReadType.DeviceImitation, false));
            return listAGConfigNavigationConfig;
        }

        /// <summary>
        /// The active grid editor is closed before the replies are parsed into config. With a
        /// locator, the same replies are also parsed by the locator config.
        /// </summary>
        public async void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            pgcNav.CloseEditor();
            config.ParseCommandReplies(commands);
            config.NotifyConfigChanged();
            if (_isHasLocator)
            {
                _agstLocatorConfig.ParseCommandReplies(commands);
                _agstLocatorConfig.NotifyConfigChanged();
            }

            try
            {
                // An empty or missing support list is rebuilt from the module version before a
                // mode is chosen.
                if (config.supportNav == null || config.supportNav.Count == 0)
                {
                    config.SupportNav(moduleConfig.version, null, CommandWorkActions.Read);
                }
                // An empty mode falls back to the first supported id, e.g. a list starting with
                // "5" gives "5".
                config.NavMode = string.IsNullOrEmpty(config.NavMode) ? config.supportNav.First().id : config.NavMode;

                await CheckUnsupportNavAsync(config.NavMode);
            }
            catch (Exception ex)
            {
                logger.LogWarning(ResourceTextUI.AgstNavigationSettings_ConfigReaded_Exception);
                logger.LogDebug(ex, "Возникла критическая ошибка чтения списка режимов работы {sourceVersion}", agDevice?.fw?.sourceVersion);
            }

            // Entries with id "-1" are excluded from the choices, but DropDownRows counts every
            // entry.
            rieNavMode.DataSource = config.supportNav.Where(f => f.id != "-1").ToArray();
            rieNavMode.DropDownRows = config.supportNav.Count;
            pgcNav.UpdateData();
            UpdateDataSource();
        }

        /// <summary>
        /// Queries the device only when the current mode is not in the support list. GGLONASSMODE
        /// is always sent and GNAVMODE is added above version 5, each reply going to
        /// GlonassModeNew. A null reply is passed on as null.
        /// </summary>
        private async Task CheckUnsupportNavAsync(string param)
        {
            if (!config.supportNav.Any(ii => ii.id == param))
            {
                logger.LogWarning(ResourceTextUI.AgstNavigationSettings_CheckUnsupportNavAsync_NotSupport, param);
                var x = await agDevice.chat.ProcessCommandBlocked("GGLONASSMODE;", 2u);
                config.GlonassModeNew(moduleConfig.version, x?.reply, CommandWorkActions.Read);
                if (moduleConfig.version > 5)
                {
                    var xx = await agDevice.chat.ProcessCommandBlocked("GNAVMODE;", 2u);
                    config.GlonassModeNew(moduleConfig.version, xx?.reply, CommandWorkActions.Read);
                }
            }
        }

        /// <summary>
        /// Returns false if the navigation or dynamic mode is not one of the known ids. Both checks
        /// run, so both errors can be shown, and each message call receives re as it stood before
        /// that check. The two filter values are then checked against the bounds 0 to 4 and 0 to
        /// 60. That check does not change the result.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            pgcNav.PostEditor();
            var re = true;
            if (config.supportNav.All(x => x.id != config.NavMode))
            {
                ControlMessageExtention.ShowErrorMsgAndSetFocus(ResourceTextUI.AgstNavigationSettings_BeforeWriteConfig_NotSelectedNavMode, invoker,
                    pgcNav, "NavMode", re, GetModuleConfig(), agDevice);
                re = false;
            }

            if (_dynamicModeItems.All(x => x.id != config.dynMode))
            {
                ControlMessageExtention.ShowErrorMsgAndSetFocus(ResourceTextUI.AgstNavigationSettings_BeforeWriteConfig_NotSelecteddynMode, invoker,
                    pgcNav, "dynMode", re, GetModuleConfig(), agDevice);
                re = false;
            }
            config.filterBack = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.filterBack, 0, ResourceTextUI.AgstNavigationSettings_BeforeWriteConfig_filterBack_OutOfRange, 4);
            config.filterStick = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.filterStick, 0, ResourceTextUI.AgstNavigationSettings_BeforeWriteConfig_filterStick_OutOfRange, 60);

            return re;
        }

        /// <summary>
        /// Rebinds every locator editor. The filter checkbox always binds to config, while the
        /// other editors bind to ConfigGsm and config, or to the locator config when module 62
        /// exists. Property names are passed as strings and must match the config members exactly,
        /// including "LoactorMedia".
        /// </summary>
        private void UpdateDataSource()
        {
            ControlHelper.SetDataSource(cheFilterLocator, config, "IsFilterLocator");
            if (!_isHasLocator)
            {
                ControlHelper.SetDataSource(luehLocatorGsmType, ConfigGsm, "LocatorGsmType");
                ControlHelper.SetDataSource(seLocatorGsmMax, ConfigGsm, "LocatorGsmMax");
                ControlHelper.SetDataSource(seLocatorGsmPeriod, ConfigGsm, "LocatorGsmPeriod");
                ControlHelper.SetDataSource(seAcceptablePeriodAbsenceCoordinate, config, "AcceptablePeriodAbsenceCoordinate");
                ControlHelper.SetDataSource(teUrl, config, "LocatorUrl");
                ControlHelper.SetDataSource(teUrlKey, config, "LocatorUrlKey");
                ControlHelper.SetDataSource(lueLocatorMedia, config, "LoactorMedia");
            }
            else
            {
                ControlHelper.SetDataSource(luehLocatorGsmType, _agstLocatorConfig, "LocatorGsmType");
                ControlHelper.SetDataSource(seLocatorGsmMax, _agstLocatorConfig, "LocatorGsmMax");
                ControlHelper.SetDataSource(seLocatorGsmPeriod, _agstLocatorConfig, "LocatorGsmPeriod");
                ControlHelper.SetDataSource(seAcceptablePeriodAbsenceCoordinate, _agstLocatorConfig, "AcceptablePeriodAbsenceCoordinate");
                ControlHelper.SetDataSource(teUrl, _agstLocatorConfig, "LocatorUrl");
                ControlHelper.SetDataSource(teUrlKey, _agstLocatorConfig, "LocatorUrlKey");
                ControlHelper.SetDataSource(lueLocatorMedia, _agstLocatorConfig, "LoactorMedia");
            }
            UpdateDataStatFilter();
            UpdateDataStatLocator();
        }

        /// <summary>
        /// Binds the read-only filter statistics. Nothing is bound below version 11, and the two
        /// NTP-related fields need version 12.
        /// </summary>
        private void UpdateDataStatFilter()
        {
            if (version < 11)
                return;

            ControlHelper.SetDataSource(teTimeToCollectStatistics, config.NavigationFilterStat, "TimeToCollectStatistics");
            ControlHelper.SetDataSource(teFilterDistInternal, config.NavigationFilterStat, "FilterDistInternal");
            ControlHelper.SetDataSource(teFilterCountSputnik, config.NavigationFilterStat, "FilterCountSputnik");
            ControlHelper.SetDataSource(teFilterHdop, config.NavigationFilterStat, "FilterHdop");
            ControlHelper.SetDataSource(teFilterSpeed, config.NavigationFilterStat, "FilterSpeed");
            ControlHelper.SetDataSource(teFilterAccel, config.NavigationFilterStat, "FilterAccel");
            ControlHelper.SetDataSource(teFilterDistentionConfigured, config.NavigationFilterStat, "FilterDistentionConfigured");
            ControlHelper.SetDataSource(teFilterMinElevation, config.NavigationFilterStat, "FilterMinElevation");
            ControlHelper.SetDataSource(teFilterMaxElevation, config.NavigationFilterStat, "FilterMaxElevation");
            ControlHelper.SetDataSource(teFilterLocator, config.NavigationFilterStat, "FilterLocator");
            ControlHelper.SetDataSource(teFilterBack, config.NavigationFilterStat, "FilterBack");
            ControlHelper.SetDataSource(teFilterStick, config.NavigationFilterStat, "FilterStick");
            ControlHelper.SetDataSource(teTimeNoNavByEconomy, config.NavigationFilterStat, "TimeNoNavByEconomy");

            if (version < 12)
                return;

            ControlHelper.SetDataSource(teDiscrepancyTimeNavigationWithNtp, config.NavigationFilterStat, "DiscrepancyTimeNavigationWithNtp");
            ControlHelper.SetDataSource(teTimeNoNavWithLackCoordinate, config.NavigationFilterStat, "TimeNoNavWithLackCoordinate");
        }

        /// <summary>
        /// The locator status is skipped only when the module version is known and below 2. A null
        /// ConfigModule compares as false and the fields are bound.
        /// </summary>
        private void UpdateDataStatLocator()
        {
            if (_agstLocatorConfig.ConfigModule?.version < 2)
                return;

            ControlHelper.SetDataSource(teTimeLastCoordinate, _agstLocatorConfig.LocatorControlStat, "TimeLastCoordinate");
            ControlHelper.SetDataSource(beCoords, _agstLocatorConfig.LocatorControlStat, "Coords");
            ControlHelper.SetDataSource(teAccuracy, _agstLocatorConfig.LocatorControlStat, "Accuracy");
            ControlHelper.SetDataSource(teSpoof, _agstLocatorConfig.LocatorControlStat, "Spoof");
            ControlHelper.SetDataSource(teSaveCoords, _agstLocatorConfig.LocatorControlStat, "SaveCoords");
            ControlHelper.SetDataSource(teCoordinateDeterminant, _agstLocatorConfig.LocatorControlStat, "CoordinateDeterminant");
            ControlHelper.SetDataSource(teReasonRecording, _agstLocatorConfig.LocatorControlStat, "ReasonRecording");
        }

        /// <summary>
        /// Collects the navigation write commands, plus the locator module's commands when module
        /// 62 exists, for a device write or a profile.
        /// </summary>
        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            var list = config.GetFullCommandsToWrite(GetModuleConfig(), isProfile).ToList();

            if (_isHasLocator)
                list.AddRange(_agstLocatorConfig.GetFullCommandsToWrite(agDevice.FindModule(62), isProfile));

            return list;
        }

        /// <summary>
        /// Both configs are scoped, so each resolution scope shares one navigation config and one
        /// locator config.
        /// </summary>
        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            dc.Register<AgstNavigationConfig>(DryIoc.Reuse.Scoped);
            dc.Register<AgstLocatorConfig>(DryIoc.Reuse.Scoped);
        }

        private void pgNav_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            config.NotifyConfigChanged();
        }

        private void luehLocatorGsmType_EditValueChanged(object sender, EventArgs e)
        {
            UpdateGsmType();
        }

        /// <summary>
        /// The hint label column is shown only if the selected entry has a non-blank tool tip. Type
        /// 0 disables the max and period spins, and only type 3 enables the locator filter
        /// checkbox. For example, type 2 shows its hint, enables both spins and disables the
        /// checkbox.
        /// </summary>
        private void UpdateGsmType()
        {
            int gsmType = (int)luehLocatorGsmType.EditValue;
            var ds = (List<LueDataType<int>>)luehLocatorGsmType.Properties.DataSource;
            if (string.IsNullOrWhiteSpace(ds?.FirstOrDefault(x => x.id == gsmType)?.tool_tip))
            {
                tpLocatorGsmType.SetColumnVisible(lcLocatorGsmType, false);
            }
            else
            {
                tpLocatorGsmType.SetColumnVisible(lcLocatorGsmType, true);
                lcLocatorGsmType.ToolTip = ds.Find(x => x.id == gsmType).tool_tip;
            }

            if (gsmType == 0)
            {
                seLocatorGsmMax.Enabled = false;
                seLocatorGsmPeriod.Enabled = false;
            }
            else
            {
                seLocatorGsmMax.Enabled = true;
                seLocatorGsmPeriod.Enabled = true;
            }
            if (gsmType == 3)
            {
                cheFilterLocator.Enabled = true;
            }
            else
            {
                cheFilterLocator.Enabled = false;
            }
        }

        /// <summary>
        /// Below version 11 a tick does nothing and the timer keeps running. Otherwise the timer is
        /// stopped during the awaited requests so ticks cannot overlap, and it is restarted only if
        /// the control is still shown. An exception thrown after Stop leaves the timer stopped
        /// until the next BeforeControlShow.
        /// </summary>
        private async void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (version < 11)
                    return;

                if (!_isWorkTimer)
                    return;

                timer1.Stop();

                await UpdateFilterStat();

                if (_agstLocatorConfig.ConfigModule?.version >= 2)
                    await UpdateLocatorStat();

                if (!_isWorkTimer)
                    return;

                timer1.Start();
            }
            catch (Exception ex)
            {
                logger.LogDebug(ex, "Ошибка работы таймера запроса статистики фильтрации координат");
            }
        }

        /// <summary>
        /// Sends GNAVFILTERSTAT with a timeout argument of 3. A blank or missing reply leaves the
        /// previous statistics and bindings unchanged.
        /// </summary>
        private async Task UpdateFilterStat()
        {
            var reply = await agDevice.chat.ProcessCommandBlocked("GNAVFILTERSTAT;", 3u);
            var item = reply?.reply?.reply;
            if (!string.IsNullOrWhiteSpace(item))
            {
                config.NavigationFilterStat.ParseCommand(item);

                UpdateDataStatFilter();
            }
        }

        /// <summary>
        /// Same pattern as UpdateFilterStat, using the LOCATORCONTROL command and the locator
        /// status object.
        /// </summary>
        private async Task UpdateLocatorStat()
        {
            var reply = await agDevice.chat.ProcessCommandBlocked("LOCATORCONTROL;", 3u);
            var item = reply?.reply?.reply;
            if (!string.IsNullOrWhiteSpace(item))
            {
                _agstLocatorConfig.LocatorControlStat.ParseCommand(item);

                UpdateDataStatLocator();
            }
        }

        /// <summary>
        /// Sends NAVFILTERSTAT=1 through a command processor that reports the success message. Any
        /// exception is logged as a warning rather than rethrown.
        /// </summary>
        private async void groupControl1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            try
            {
                var successnlyMessage = ResourceTextUI.AgstNavigationSettings_groupControl1_CustomButtonClick_successfully;
                await new SimpleCommandProcessor("NAVFILTERSTAT=1;", successnlyMessage).RunCommand(agDevice.chat, logger);
            }
            catch (Exception)
            {
                logger.LogWarning(ResourceTextUI.AgstNavigationSettings_groupControl1_CustomButtonClick_Exception);
            }
        }

        /// <summary>
        /// Copies the last locator coordinates to the clipboard through the Coords value's
        /// Clipboard method.
        /// </summary>
        private void beCoordinates_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            _agstLocatorConfig.LocatorControlStat.Coords.Clipboard();
        }

        /// <summary>
        /// Recomputes sizes because the two tab pages have panels of different heights.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            AdaptFont();
        }
    }
}
