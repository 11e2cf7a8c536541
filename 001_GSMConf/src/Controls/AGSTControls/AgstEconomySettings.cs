/*
 * Edits a device's economy settings in a property grid bound to an AgstEconomyConfig, with an
 * optional economy-event config shown by a child control on a second tab. The constructor links
 * both configs to the device and registers the control with it. It creates the child control only
 * when the device has a module config for this control type. Reading works in two steps: the
 * Get*Commands methods build the request lists, and ConfigReaded or StatusConfigReaded parse the
 * replies into the configs and refresh the grids. Before writing, BeforeWriteConfig posts pending
 * edits and range-checks the periods, then GetFullConfig builds the write commands. The event
 * config takes part in reading and writing only when module 58 is present.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Configs.AGST.EconomyConfig;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.Controls.Utility;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-economy")]
    public partial class AgstEconomySettings : BaseControl, IModuleControl
    {
        protected ILogger<AgstEconomySettings> logger { get; set; }
        /// <summary>
        /// Returns the same object as config.
        /// </summary>
        public BaseConfig MainConfig => config;

        private readonly InvokeContainer invoker;

        public AgstEconomyConfig config { get; set; }
        public AgstEventsEconomySettings childControl { get; set; }
        public AgstEconomyEventConfig EconomyEventConfig { get; set; }
        /// <summary>
        /// Set once in the constructor from ContainsModule(58) and never changed. It decides
        /// whether event-config commands are added, whether replies are parsed into
        /// EconomyEventConfig, and whether the event tab is shown.
        /// </summary>
        private readonly bool _isHasEconomyEvent;
        /// <summary>
        /// Starts at 1 and is replaced in the constructor by the module config's version. Load
        /// compares it with 2 and 6 to decide which rows to show.
        /// </summary>
        public int version { get; } = 1;

        public ModuleTreeItem treeNode { get; }

        public AgstEconomySettings(IAGDevice agDevice,
            ILogger<AgstEconomySettings> baseLogger,
            AgstEconomyConfig config,
            AgstEconomyEventConfig economyEventConfig,
            AgstEventsConfig eventConf,
            AgstAdaptiveConfig adaptiveConf,
            InvokeContainer invoker,
            AppConfig appConfig) : base(agDevice, baseLogger, appConfig)
        {
            InitializeComponent();

            logger = baseLogger;
            this.config = config;
            this.EconomyEventConfig = economyEventConfig;
            this.invoker = invoker;
            this.config.Initilize(agDevice);
            var controlAttribute = GetType().GetCustomAttribute<ControlIdAttribute>();
            // Uses the ControlId attribute, "agst-economy" on this class, and falls back to the
            // type name when the attribute is absent.
            var controlID = controlAttribute != null ? controlAttribute.id : GetType().Name;

            treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstEconomySettings_Tab,
                id = controlID,
                control = this
            };
            version = GetModuleConfig().version;

            // The event config is added to config.PatrialBaseConfigs and the child control is
            // built only here. Every other member that uses childControl depends on this branch
            // having run.
            if (agDevice.GetModuleConfig(typeof(AgstEconomySettings)) != null)
            {
                config.PatrialBaseConfigs.Add(EconomyEventConfig);
                EconomyEventConfig.Initilize(agDevice);
                childControl = new AgstEventsEconomySettings(agDevice, baseLogger, appConfig, config, economyEventConfig, eventConf, adaptiveConf, this);
            }

            _isHasEconomyEvent = ContainsModule(58);
            agDevice.InputControlsList.Add(this);
            agDevice.economySettings = this;

            // Passes the device type, the events-economy module config and this control's module
            // config so the config can set IsSupportedInternalBatPeriod, which Load reads later to
            // choose the power rows.
            var evReqPeriod = agDevice.GetModuleConfig(typeof(AgstEventsEconomySettings), true);
            config.UpdateSupportedInternalBatPeriod(agDevice.TypeDevevice, evReqPeriod, GetModuleConfig());
        }

        /// <summary>
        /// True only when the config module version is 2 or higher. A null config or ConfigModule
        /// makes the lifted comparison false, so for example version 1 or a missing module both
        /// give false.
        /// </summary>
        public bool SupportAvPower()
        {
            bool result = false;

            if (config?.ConfigModule?.version >= 2)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// A Profale read type sets the fourth argument to true. The last argument is false here
        /// and true in GetStatusCommands, which otherwise builds the same list.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            var resultList = config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.Profale, false).ToList();
            if (_isHasEconomyEvent)
            {
                resultList.AddRange(EconomyEventConfig.GetReadCommandList(agDevice.FindModule(58), isLoaded, agDevice, readFromDevType == DeviceReadType.Profale, false));
            }
            return resultList;
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Closes any active cell editor before the bound config is overwritten from the
            // replies.
            pgEconomy.CloseEditor();
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();

            if (_isHasEconomyEvent)
            {
                EconomyEventConfig.ParseCommandReplies(commands, false);
                EconomyEventConfig.NotifyConfigChanged();
            }
            pgEconomy.RefreshAllProperties();
            childControl.RefreshRowEdit();
            // Passing nulls reruns the handler so the four navigation timing rows take the
            // read-only state that matches the navEconomy value just parsed.
            rieCheckWithEnabled_CheckedChanged(null, null);
        }

        public bool BeforeWriteConfig()
        {
            // Both grids post their pending edits first, so the values typed by the user reach the
            // configs before they are range-checked below.
            pgEconomy.PostEditor();
            childControl.pgEconomy.PostEditor();
            childControl.CheckBeforeWrite();

            // Each event period is checked against 10 to 43200 using the helper's arguments:
            // value, minimum, message, maximum, flag.
            EconomyEventConfig.periodm1 = PeriodValidationHelper.GetVerifiedPeriodValueInt(EconomyEventConfig.periodm1, 10,
                ResourceTextUI.AgstEconomySettings_BeforeWriteConfig_periodm1_OutOfRange, 43200, true);
            EconomyEventConfig.periodm2 = PeriodValidationHelper.GetVerifiedPeriodValueInt(EconomyEventConfig.periodm2, 10,
                ResourceTextUI.AgstEconomySettings_BeforeWriteConfig_periodm1_OutOfRange, 43200, true);
            EconomyEventConfig.periodWifi = PeriodValidationHelper.GetVerifiedPeriodValueInt(EconomyEventConfig.periodWifi, 10,
                ResourceTextUI.AgstEconomySettings_BeforeWriteConfig_periodm1_OutOfRange, 43200, true);

            config.navWorkGood = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.navWorkGood, 10,
                ResourceTextUI.AgstEconomySettings_BeforeWriteConfig_navWorkGood_OutOfRange, 518400, true);
            config.navWorkBad = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.navWorkBad, 10,
                ResourceTextUI.AgstEconomySettings_BeforeWriteConfig_navWorkBad_OutOfRange, 518400, true);
            // The sleep periods allow 0, unlike the work periods, which start at 10. Both have an
            // upper limit of 518400, matching the ranges in the rieTime and rieTimeWithZero tags.
            config.navSleepGood = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.navSleepGood, 0,
                ResourceTextUI.AgstEconomySettings_BeforeWriteConfig_navSleepGood_OutOfRange, 518400, true);
            config.navSleepBad = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.navSleepBad, 0,
                ResourceTextUI.AgstEconomySettings_BeforeWriteConfig_navSleepBad_OutOfRange, 518400, true);

            // Always returns true, whatever the checks above produced.
            return true;
        }

        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            var resultList = config.GetFullCommandsToWrite(GetModuleConfig(), isProfile).ToList();
            if (_isHasEconomyEvent)
            {
                resultList.AddRange(EconomyEventConfig.GetFullCommandsToWrite(agDevice.FindModule(58), isProfile));
            }
            return resultList;
        }

        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            throw new NotImplementedException();
        }

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            // Scoped reuse gives one instance per container scope, so the configs injected here
            // are the ones the child control receives through this constructor.
            dc.Register<AgstEconomyConfig>(DryIoc.Reuse.Scoped);
            dc.Register<AgstEconomyEventConfig>(DryIoc.Reuse.Scoped);
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // Takes the read type from the device instead of a parameter and passes true as the
            // last flag, unlike GetReadCommands.
            var resultList = config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Profale, true).ToList();
            if (_isHasEconomyEvent)
            {
                resultList.AddRange(EconomyEventConfig.GetReadCommandList(agDevice.FindModule(58), isLoaded, agDevice,
                    agDevice.DeviceReadType.Type == DeviceReadType.Profale, true));
            }
            return resultList;
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();

            // Binds the grid to config if a status reply arrives before Load has bound it.
            if (pgEconomy.SelectedObject == null)
            {
                pgEconomy.SelectedObject = config;
            }

            if (_isHasEconomyEvent)
            {
                EconomyEventConfig.ParseCommandReplies(commands, true);
                EconomyEventConfig.NotifyConfigChanged();
            }

            pgEconomy.Refresh();
            // Runs after both configs are parsed, so the child control reads the updated values.
            childControl.SetReadLine();
        }

        public void CloseControl()
        {

        }

        private void AgstEconomySettings_Load(object sender, EventArgs e)
        {
            pgEconomy.SelectedObject = config;
            baseToolTipController.AddClientControl(pgEconomy);
            // The designer leaves this row without a field name, so it is bound here at run time.
            rowProhibitingPowerOffThroughButton.Properties.FieldName = "IsProhibitingPowerOffThroughButton";

            // The masks allow up to 6 digits (at most 999999) and 4 digits for the battery period.
            // The real range limits are applied in BeforeWriteConfig.
            rieTime.AddMask(@"[0-9]{0,6}");
            txtTime3600.AddMask(@"[0-9]{0,4}");
            rieTimeWithZero.AddMask(@"[0-9]{0,6}");

            // Shown only on an AGS401 with module version 6 or higher. The later blocks only hide
            // rows, so nothing below makes it visible again.
            rowProhibitingPowerOffThroughButton.Visible = (version >= 6 && DevTypeIs(TypeDevevice.AGS401));

            if (!DevTypeIs(TypeDevevice.AGSB121))
            {
                rowWifiDisable.Visible = false;
                rowWifiEconomy.Visible = false;
                categoryWifi.Visible = false;
            }

            // Versions below 2 hide the whole power category before the device-type checks run.
            if (version < 2)
            {
                catPower.Visible = false;
                rowBatPeriod.Visible = false;
                rowPowerAvl.Visible = false;
                rowPowerUse.Visible = false;
                rowIndication.Visible = false;
            }

            // On a non-AGS401 device with internal battery-period support, only rowBatPeriod stays
            // in the power category, provided the version check above did not hide it. Without
            // that support the category is hidden.
            if (!DevTypeIs(TypeDevevice.AGS401))
            {
                if (config.IsSupportedInternalBatPeriod)
                {
                    rowProhibitingPowerOffThroughButton.Visible = false;
                    rowIndication.Visible = false;
                    rowPowerUse.Visible = false;
                    rowPowerAvl.Visible = false;
                }
                else
                {
                    catPower.Visible = false;
                }
            }

            // Without the event module, the event tab and the row holding the recommendation
            // button are hidden. The main page is selected so the hidden tab is never active.
            if (!_isHasEconomyEvent)
            {
                xtraTabControl1.SelectedTabPage = mainPage;
                tabEventEconom.PageVisible = false;
                tablePanel1.SetRowVisible(btnRecomendationSettings, false);
            }

            roundPanel2.Controls.Add(childControl);
            childControl.Dock = DockStyle.Fill;
        }

        private void rieCheckWithEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Any navEconomy value other than "1", including null, makes the timing rows
            // read-only.
            if (config.navEconomy == "1")
            {
                SetEnabled(true);
            }
            else
            {
                SetEnabled(false);
            }
        }

        private void SetEnabled(bool res)
        {
            // The flag is inverted, so SetEnabled(true) sets ReadOnly to false.
            res = !res;
            rowNavG.Properties.ReadOnly = res;
            rowNavB.Properties.ReadOnly = res;
            rowNavSleepG.Properties.ReadOnly = res;
            rowNavSleepB.Properties.ReadOnly = res;
        }

        private void btnRecomndationSettings_Click(object sender, EventArgs e)
        {
            // Applies a fixed preset to both configs, then notifies them and refreshes both grids
            // so the new values appear.
            config.navLedDisabled = "0";
            config.navEconomy = "0";
            config.navWorkGood = "30";
            config.navSleepGood = "30";
            config.navWorkBad = "60";
            config.navSleepBad = "60";
            config.modemEconomy = "1";

            EconomyEventConfig.periodm1 = "7200";
            EconomyEventConfig.periodm2 = "7200";
            EconomyEventConfig.flag = "14";
            EconomyEventConfig.source = 1;
            EconomyEventConfig.wakeSource = 1;
            EconomyEventConfig.type = 21;
            EconomyEventConfig.wakeType = 14;
            EconomyEventConfig.duration = "3600";
            EconomyEventConfig.Condition = "1";
            EconomyEventConfig.WakeCondition = "1";
            EconomyEventConfig.delay = "300";
            EconomyEventConfig.wakeDelay = "6900";
            EconomyEventConfig.ActionsCmd = "1FED1000";
            EconomyEventConfig.impulse = "1000";
            EconomyEventConfig.startCmd = "";
            EconomyEventConfig.stopCmd = "";

            config.NotifyConfigChanged();
            EconomyEventConfig.NotifyConfigChanged();
            childControl.pgEconomy.RefreshAllProperties();
            pgEconomy.RefreshAllProperties();
            pgEconomy.Refresh();

            // navEconomy was set to "0" above, so the timing rows are made read-only to match
            // before the child control updates its own state.
            SetEnabled(false);
            childControl.SetEnable();

            logger.LogInformation(ResourceTextUI.AgstEconomySettings_btnRecomndationSettings_Click_successfully);
        }
    }
}
