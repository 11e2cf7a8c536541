/*
 * Settings screen for the module's one-wire temperature sensors and its iButton options, all
 * backed by one injected Agst1WireConfig. Load binds the sensor grid to config.temps, the journal
 * grid to the journal items and the property grid to the config itself. A device read goes through
 * GetReadCommands, then ConfigReaded parses the replies and refreshes every view. Periodic status
 * polling uses the same pair in status mode. Before a write, BeforeWriteConfig posts pending edits
 * and clamps the period, and then GetFullConfig builds the commands.
 */
using DevExpress.Dialogs.Core;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using GSMConf.BaseControls;
using GSMConf.Configs.AGST;
using GSMConf.Controls.Utility;
using GSMConf.CustomControl;
using GSMConf.CustomControl.AxuliaryControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using GSMConf.Configs;

namespace GSMConf.Controls.AGSTControls
{
    [ControlIdAttribute("agst-1wire")]
    public partial class Agst1WireTempSettings : BaseControl, IModuleControl
    {
        public BaseConfig MainConfig => config;
        public ModuleTreeItem treeNode { get; }
        protected ILogger<Agst1WireTempSettings> logger { get; set; }
        protected Agst1WireConfig config { get; set; }
        public int version { get; } = 1;
        private readonly InvokeContainer invoker;

        public Agst1WireTempSettings(IAGDevice agDevice, ILogger<Agst1WireTempSettings> logger,
            Agst1WireConfig config, InvokeContainer invoker,AppConfig appConfig) : base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.config = config;
            this.invoker = invoker;
            InitializeComponent();

            // The id comes from ControlIdAttribute and falls back to the class name, so this class
            // gets "agst-1wire".
            var ctrlAttr = this.GetType().GetCustomAttribute<ControlIdAttribute>();
            var id = ctrlAttr?.id ?? this.GetType().Name;
            treeNode = new ModuleTreeItem()
            {
                caption = ResourceTextUI.Agst1WireTempSettings_Tab,
                id = id,
                control = this,
            };
            // The period editor gets its own tooltip controller, separate from
            // toolTipControllerCustom1, which the layout and property grid share.
            tePeriodTemp.ToolTipController = new ToolTipControllerCustom();
        }

        #region ControlEvent
        /// <summary>
        /// Asks the device for the slave id at the focused row's position and stores it as that
        /// row's address.
        /// </summary>
        private async void rieFindTempBtn_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var index = gvTemps.GetFocusedDataSourceRowIndex();
            // The command index is 1-based, so data-source row 0 sends "1WIREGETONESLAVEID1;".
            var cmd = await agDevice.chat.ProcessCommandBlocked($"1WIREGETONESLAVEID{(index + 1)};", 1, chatContext: new ChatContext());
            if (cmd.reply != null && !string.IsNullOrEmpty(cmd.reply.reply))
            {
                // The reply is read as "status,value". Replies without exactly one comma, or with
                // a value of four characters or fewer, change nothing and log nothing.
                var c = cmd.reply.reply.Split(',');
                if (c.Length == 2 && c[1].Length > 4)
                {
                    if (c[0] == "OK")
                    {
                        // Drops two characters from each end of the value, so a 16-character value
                        // gives 12 characters starting at index 2.
                        config.temps[index].addr = c[1].Substring(2, c[1].Length - 4);
                        config.NotifyConfigChanged();
                        gcTemps.RefreshDataSource();
                    }
                    else
                        logger.LogWarning(ResourceTextUI.Agst1WireTempSettings_rieFindTempBtn_ButtonClick_CommandNotOk);
                }
            }
            else
            {
                logger.LogWarning(ResourceTextUI.Agst1WireTempSettings_rieFindTempBtn_ButtonClick_CommandEmpty);
            }
        }

        /// <summary>
        /// Delete writes the same twelve-F address as the clear button, but does not refresh the
        /// grid afterwards.
        /// </summary>
        private void gvTemps_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                var r = gvTemps.GetFocusedRow() as Agst1WireTemp;
                r.addr = "FFFFFFFFFFFF";
            }
        }

        private void rieClrButton_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var r = gvTemps.GetFocusedRow() as Agst1WireTemp;
            r.addr = "FFFFFFFFFFFF";
            gcTemps.RefreshDataSource();
        }

        /// <summary>
        /// Recolours sensor grid cells and keeps each row's stored number in step with its visible
        /// position.
        /// </summary>
        private void gvTemps_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gcNmb)
            {
                // Row handle 2 shows "3". The config entry is written back only when it differs,
                // so redraws do not keep reassigning it.
                e.DisplayText = (e.RowHandle+1).ToString();
                if(config.temps[gvTemps.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText)
                    config.temps[gvTemps.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
            }
            else if (e.Column == gcNmb || e.Column == gcClr || e.Column == gcFind || e.Column == gcTempAddr)
            {
                // Address, find and clear cells are greyed out when onlyTemp is set.
                if(config.onlyTemp)
                    e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["DisabledText"];
                else
                    e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];

            }
            else if (e.Column == gcCurrVal)
            {
                var index = gvTemps.GetDataSourceRowIndex(e.RowHandle);
                // A reading flagged not good is drawn in the Warning colour, and otherwise in the
                // skin's normal text colour.
                if (!config.temps[index].isGood)
                    e.Appearance.ForeColor = dd.Instance.Warning;
                else
                    e.Appearance.ForeColor =
                        CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
            }
        }

        private void pgIButtons_CustomDrawRowValueCell(object sender, CustomDrawRowValueCellEventArgs e)
        {
            // The repeat period and off timeout rows look disabled while isIbuttonEnable is false.
            if (e.Row == rowOffTimeout || e.Row == rowRepeatPeriod)
            {
                if(config.isIbuttonEnable)
                    e.Row.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
                else
                    e.Row.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["DisabledText"];
            }
        }
        #endregion

        #region IModuleControl
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // The last argument is false here and true in GetStatusCommands, which is how a full
            // read differs from a status read.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType==DeviceReadType.HalfImportWithChildConfig, false);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Any open property-grid editor is closed and discarded before parsing, so a pending
            // edit cannot overwrite the values just read.
            pgIButtons.CloseEditor();
            pgIButtons.InvalidateData();
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            config.JournalRecordingDevice.UpdateJournal();
            gcTemps.RefreshDataSource();
            gccJournal.RefreshDataSource();
            pgIButtons.UpdateData();
            // The period box and the checkbox are rebound after parsing, so they show the newly
            // read values.
            tePeriodTemp.SetDataSource(config, "periodTempWr");
            cheSingleTempSensor.SetDataSource(config, "onlyTemp",false);
        }

        public bool BeforeWriteConfig()
        {
            var result = true;
            gvTemps.PostEditor();
            pgIButtons.PostEditor();
            // Clamps the period into 0..3600, the same range that the tePeriodTemp regex mask
            // accepts. The method always returns true.
            config.periodTempWr = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.periodTempWr,0, ResourceTextUI.Agst1WireTempSettings_BeforeWriteConfig_PeriodTempWrOutOfRange, 3600, true);
            return result;
        }
        public void CloseControl()
        {
        }

        public void BeforeControlShow()
        {
            // Starts the base class's status updates whenever the control is shown.
            StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }
        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            // Differential writes are not offered; callers have to use GetFullConfig.
            throw new NotSupportedException();
        }
        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            // Scoped reuse gives one config instance per container scope, and the control and
            // anything else resolved in that scope share it.
            dc.Register<Agst1WireConfig>(DryIoc.Reuse.Scoped);
        }
        #endregion

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // Reads the import type from the device itself rather than taking it as a parameter.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.HalfImportWithChildConfig, true);
        }
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Unlike ConfigReaded, this does not close the grid editor or rebind the edit boxes,
            // so an edit in progress survives a status poll.
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            config.JournalRecordingDevice.UpdateJournal();
            gcTemps.RefreshDataSource();
            gccJournal.RefreshDataSource();
            pgIButtons.UpdateData();
        }

        private void Agst1WireTempSettings_Load(object sender, EventArgs e)
        {
            // Journal column field names are set here, and all data sources are attached here, so
            // the grids stay empty until Load runs.
            gcId.FieldName = "IdDevice";
            gcLastWrite.FieldName = "DateRecord";
            gccJournal.DataSource = config.JournalRecordingDevice.JournalRecordingItems;
            gcTemps.DataSource = config.temps;
            pgIButtons.SelectedObject = config;
            InitializeJournalContextMenuSet();
        }
        private void InitializeJournalContextMenuSet()
        {
            // A fresh context menu with one Clear item replaces any earlier menu.
            gccJournal.ContextMenu = new ContextMenu();
            var miClear = new MenuItem(ResourceTextUI.ContextMenu_Clear, (s, arg) => ClearJournal());
            gccJournal.ContextMenu.MenuItems.Clear();
            gccJournal.ContextMenu.MenuItems.Add(miClear);
        }
        private void ribeCopy_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Copies only the Id and record time of the focused journal row, without column
            // headers.
            gridView1.CopyRow(gridView1.FocusedRowHandle,this.gcId,this.gcLastWrite);
        }

        private void groupControl1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            ClearJournal();
        }
        private void ClearJournal()
        {
            // The journal store is cleared first and the grid is refreshed afterwards, so the view
            // never shows rows that are already gone.
            config.JournalRecordingDevice.Clear();
            gccJournal.RefreshDataSource();
        }
    }
}
