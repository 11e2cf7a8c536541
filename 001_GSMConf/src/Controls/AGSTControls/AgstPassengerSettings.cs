/*
 * Edits the passenger-flow settings of a device module and shows its counters in a grid bound
 * directly to config.passengers. Reading goes through GetReadCommands or GetStatusCommands, whose
 * replies come back to ConfigReaded or StatusConfigReaded; those parse them into config, copy
 * source, convert and system into the lookups, and refresh the grid. The Load handler fills the
 * lookups and numbers the rows. The system lookup's change handler decides which door-state
 * columns can be edited, and it runs again on style changes so the skin colours are read afresh.
 * Before GetFullConfig builds write commands, BeforeWriteConfig commits the open grid edit and
 * clamps period and timeout.
 */
#region using
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.FormHelper;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DryIoc;
using LookUpEditWithHints;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GSMConf.Controls.Utility;
#endregion

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-passenger")]
    public partial class AgstPassengerSettings : BaseControl, IModuleControl
    {
        #region variables
        protected ILogger<AgstPassengerSettings> logger { get; set; }
        protected AgstPassengerConfig config { get; set; }
        protected AgstRs485Config configRs485 { get; set; }
        private readonly InvokeContainer invoker;
        public BaseConfig MainConfig => config;
        public int version => 2;
        public ModuleTreeItem treeNode { get; }
        /// <summary>
        /// количество входов из конфига дискретных входов или универсальных (для вывода текста по умолчанию на тех входах, у которых нет типа пассажиропотока)
        /// </summary>
        private readonly int? countinputs;
        #endregion
        #region Создание

        public AgstPassengerSettings(IAGDevice agDevice, ILogger<AgstPassengerSettings> baseLogger,
            AgstPassengerConfig config, AgstDiscreteInputsConfig discrConfig, AgstUniversalInputConfig universalInputConfig,
            AgstRs485Config configRs485,
            InvokeContainer invoker, Domain.AppConfig appConfig) : base(agDevice, baseLogger, appConfig)
        {
            InitializeComponent();

            logger = baseLogger;
            this.config = config;
            this.invoker = invoker;
            this.configRs485 = configRs485;

            // The module id is the ControlId attribute value, here "agst-passenger", or the type
            // name if the attribute is missing.
            var controlIdAttr = GetType().GetCustomAttribute<ControlIdAttribute>();
            var moduleId = controlIdAttr != null ? controlIdAttr.id : GetType().Name;
            treeNode = new ModuleTreeItem { caption = ResourceTextUI.AgstPassengerSettings_Tab, id = moduleId, control = this };
            baseToolTipController.AddClientControl(passengerPeriod);

            countinputs = discrConfig?.inputs?.Count > 0 ? discrConfig?.inputs?.Count : universalInputConfig?.inputs?.Count;
            // This subscribes to a static, application-wide event, which keeps a reference to this
            // control; the Designer's Dispose removes the handler.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
        }

        /// <summary>
        /// Re-running the system handler reapplies the grey or white cell colours from the new
        /// skin.
        /// </summary>
        private void Default_StyleChanged(object sender, EventArgs e) {
            rieSystem_EditValueChanged(rieSystem, null);
        }

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // The last argument is false here and true in GetStatusCommands; the cache flag comes
            // from the caller's read type rather than the device's current one.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.Cache, false);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            // Setting EditValue raises the lookups' EditValueChanged handlers, which write the
            // same values back into config and, for rieSystem, re-evaluate which columns are
            // editable.
            rieSource.EditValue = config.source;
            rieConv.EditValue = config.convert;
            rieSystem.EditValue = config.system;
            // formatHEX equal to 2 selects decimal addresses of up to three digits; any other
            // value uses up to two hex digits. clearRow_ButtonClick follows the same split.
            if (dd.Instance.formatHEX != 2)
            {
                rieAddr.ResetMaskSettings();
                rieAddr.AddMask("[0-9A-Fa-f]{0,2}");
                gcAddr.ToolTip = ResourceTextUI.AgstPassengerSettings_ConfigReaded_gcAddr_ToolTip;
                gcAddr.Caption = ResourceTextUI.AgstPassengerSettings_ConfigReaded_gcAddr_Text;
            }
            else
            {
                rieAddr.ResetMaskSettings();
                rieAddr.AddMask("[0-9]{0,3}");
                gcAddr.ToolTip = ResourceTextUI.AgstPassengerSettings_ConfigReaded_gcAddr_Decimal_ToolTip;
                gcAddr.Caption = ResourceTextUI.AgstPassengerSettings_ConfigReaded_gcAddr_DecimalText;
            }
            gcPassenger.RefreshDataSource();
            // The editors are bound only after parsing, so they show the values just read.
            ControlHelper.SetDataSource(passengerPeriod, config, nameof(config.period));
            ControlHelper.SetDataSource(txtCloseTimeout, config, nameof(config.timeOut));
        }

        public bool BeforeWriteConfig()
        {
            bool isAllOk = true;
            // PostEditor pushes a cell that is still being edited into its row object; without it
            // the last typed value would be missing from the written config.
            gvPassenger.PostEditor();
            // Period is checked against 0 to 3600, the same range its regex mask allows. Timeout
            // is checked against 0 to 60, although its two-digit mask lets 61 to 99 be typed.
            config.period = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.period, 0, ResourceTextUI.AgstPassengerSettings_BeforeWriteConfig_period_OutOfRange, 3600, true);
            config.timeOut = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.timeOut, 0, ResourceTextUI.AgstPassengerSettings_BeforeWriteConfig_timeOut_OutOfRange, 60, true);
            return isAllOk;
        }

        public void BeforeControlShow()
        {
            this.StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        /// <summary>
        /// Scoped reuse gives each DryIoc scope its own AgstPassengerConfig instance.
        /// </summary>
        public static void RegisterInterfaces(Container dc)
        {
            dc.Register<AgstPassengerConfig>(Reuse.Scoped);
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Cache, true);
        }

        public void CloseControl()
        {
            //does nothing
        }

        /// <summary>
        /// Unlike ConfigReaded, this does not rebind the period and timeout editors or change the
        /// address mask.
        /// </summary>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            rieSource.EditValue = config.source;
            rieConv.EditValue = config.convert;
            rieSystem.EditValue = config.system;
            gcPassenger.RefreshDataSource();
        }
        #endregion

        #region Methods
        private void AgstPassengerSettings_Load(object sender, EventArgs e)
        {
            // Row numbers are 1-based: the passenger at index 0 shows 1 in the read-only number
            // column.
            for (int i = 0; i < config.passengers.Count; i++)
            {
                config.passengers[i].number = i + 1;
            }
            LueDataType<int>[] passSourceDataSrc = EnumHelper.GetLueDataList<AgstPassenger.PassengerSource, int>().ToArray();
            // The source list is cut or extended to the bus count plus one; with 2 buses it has 3
            // entries, and any added entries hold default values.
            if (configRs485?.Rs485Buses != null) Array.Resize(ref passSourceDataSrc, configRs485.Rs485Buses.Count + 1);
            LookUpEditExtention.InitLookUp(ref rieSource, passSourceDataSrc);
            LookUpEditExtention.InitLookUp(ref rieConv, EnumHelper.GetLueDataList<AgstPassenger.PassengerConv, int>().ToArray());

            var sourceDataSrc = EnumHelper.GetLueDataList<AgstPassenger.PassFlowDoorStateSrc, int>();
            // Only the first countinputs + 1 state sources are offered; with 4 inputs that is 5
            // entries, and with no input config only the first.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieStateSrc, sourceDataSrc.Take((this.countinputs ?? 0) + 1).ToArray());
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieOpenState, EnumHelper.GetLueDataList<AgstPassenger.OpenState, int>().ToArray());

            // The keys "24" and "2B" are the same literals that rieSystem_EditValueChanged
            // compares against, so both places must change together.
            var lue = new[] { new LueDataType<string>("24", ResourceTextUI.AgstPassengerSettings_AgstPassengerSettings_Load_passSystem_Streamax),
                              new LueDataType<string>("2B", ResourceTextUI.AgstPassengerSettings_AgstPassengerSettings_Load_passSystem_PP)};
            LookUpEditExtention.InitLookUp(ref rieSystem, lue);

            txtCloseTimeout.AddMask("[0-9]{0,2}", showPlaceHolder: false);

            gcPassenger.DataSource = config.passengers;
            baseToolTipController.AddClientControl(labelControl4);
            baseToolTipController.AddClientControl(labelControl5);
            baseToolTipController.AddClientControl(gcPassenger);
            gcState.Width = 100;
            gcStateSrc.ToolTip = ResourceTextUI.AgstPassengerSettings_AgstPassengerSettings_gcStateSrc_ToolTip;
            gcStateControl.ToolTip = ResourceTextUI.AgstPassengerSettings_AgstPassengerSettings_gcStateControl_ToolTip;
            gcOpenState.ToolTip = ResourceTextUI.AgstPassengerSettings_AgstPassengerSettings_Load_gcOpenState_ToolTip;
            btnClear.Height = passengerPeriod.Height;
            // Module configs older than version 2 hide the door-state columns and the
            // close-timeout row.
            if (GetModuleConfig().version < 2)
            { gcStateSrc.Visible = false; gcOpenState.Visible = false; gcStateControl.Visible = false; tablePanel5.SetRowVisible(txtCloseTimeout, false); }
        }

        private void rieSource_EditValueChanged(object sender, EventArgs e)
        {
            // The cast requires EditValue to be a boxed int taken from the lookup data.
            config.source = (int)(sender as LookUpEdit).EditValue;
            config.BaseConfig_PropertyChanged();
        }
        private void rieSystem_EditValueChanged(object sender, EventArgs e)
        {
            // The conversion lookup is enabled only for "2B". Only "24" makes the three door-state
            // columns editable with the skin's Window colour and enables the timeout; every other
            // value, including null, greys them with the Info colour and disables the timeout.
            config.system = (sender as LookUpEdit).EditValue?.ToString();
            config.BaseConfig_PropertyChanged();
            //логика изменения доступных полей в таблице в зависимости от системы
            if (config?.system != "2B") rieConv.Enabled = false;
            else rieConv.Enabled = true;

            var greyColor = CommonSkins.GetSkin(LookAndFeel).Colors["Info"];
            var whiteColor = CommonSkins.GetSkin(LookAndFeel).Colors["Window"];
            if (config?.system == "24")
            {
                gcStateControl.OptionsColumn.AllowEdit = true;
                gcStateSrc.OptionsColumn.AllowEdit = true;
                gcOpenState.OptionsColumn.AllowEdit = true;
                gcStateSrc.AppearanceCell.BackColor = whiteColor;
                gcStateControl.AppearanceCell.BackColor = whiteColor;
                gcOpenState.AppearanceCell.BackColor = whiteColor;
                txtCloseTimeout.Enabled = true;
            }
            else if (config?.system != "24")
            {
                gcOpenState.OptionsColumn.AllowEdit = false;
                gcStateControl.OptionsColumn.AllowEdit = false;
                gcStateSrc.OptionsColumn.AllowEdit = false;
                gcStateSrc.AppearanceCell.BackColor = greyColor;
                gcStateControl.AppearanceCell.BackColor = greyColor;
                gcOpenState.AppearanceCell.BackColor = greyColor;
                txtCloseTimeout.Enabled = false;
            }
        }

        private void rieConv_EditValueChanged(object sender, EventArgs e)
        {
            config.convert = (int)(sender as LookUpEdit).EditValue;
            config.BaseConfig_PropertyChanged();
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            // This resets only the running totals; the per-period passIn and passOut values stay
            // as they are.
            config.passengers.ForEach(f => { f.allPassIn = 0; f.allPassOut = 0; });
            config.NotifyConfigChanged();
        }

        private void labelControl4_Click(object sender, EventArgs e)
        {

        }

        private void svgImageBox1_Click(object sender, EventArgs e)
        {

        }

        private void clearRow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The focused row handle is used directly as a list index. This matches because every
            // column has sorting disabled, so grid order follows config.passengers.
            int row = gvPassenger.FocusedRowHandle;
            // Both branches write the same address, 255, in the active display format.
            if (dd.Instance.formatHEX != 2)
            {
                config.passengers[row].addr = "FF";
            }
            else
            {
                config.passengers[row].addr = "255";
            }
            config.passengers[row].passOut = 0;
            config.passengers[row].passIn = 0;
            config.passengers[row].openState = "0";
            config.passengers[row].stateSrc = 0;
            config.passengers[row].allPassOut = 0;
            config.passengers[row].allPassIn = 0;
            config.passengers[row].state = "";


            // The config is notified before the grid refresh so the grid repaints values that were
            // changed outside its editors.
            config.NotifyConfigChanged();
            gcPassenger.RefreshDataSource();
        }

        /// <summary>
        /// The control's own style change is handled like the global one, so colours follow either
        /// source.
        /// </summary>
        private void AgstPassengerSettings_StyleChanged(object sender, EventArgs e)
        {
            rieSystem_EditValueChanged(rieSystem, null);
        }
        #endregion
    }
}
