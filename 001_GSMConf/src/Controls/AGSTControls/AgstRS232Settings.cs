/*
 * Backs a settings panel for one serial port: a one-row grid picks the port's mode, baud rate and
 * format, and a tab control below shows the sub-settings for that mode. The TKIA table, the IGLA
 * channel grid and the camera property grid are all bound to the same injected AgstRS232Config.
 * The tachograph config is changed only as a side effect of mode "4". The host calls
 * GetReadCommands and then ConfigReaded to load values, GetStatusCommands and StatusConfigReaded
 * to poll status, and BeforeWriteConfig before GetFullConfig to save. CheckRs232Mode is the one
 * place that turns the chosen mode into enabled tabs and forced values; load, visibility changes,
 * reads and mode edits all lead to it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid.Rows;
using GSMConf.BaseControls;
using GSMConf.Configs.AGST;
using GSMConf.CustomControl;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using GSMConf.Devices;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using LookUpEditWithHints;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DryIoc;
using ImTools;
using GSMConf.Configs;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraEditors.Controls;
using GSMConf.Controls.Utility;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-rs232")]
    public partial class AgstRS232Settings : BaseControl, IModuleControl
    {
        public BaseConfig MainConfig { get { return config; } }
        public int version
        {
            get;
        }

        public ModuleTreeItem treeNode { get; }
        protected ILogger<AgstRS232Settings> logger
        {
            get;
            set;
        }

        protected AgstRS232Config config
        {
            get;
            set;
        }
        protected AgstTachoConfig tachoconfig
        {
            get;
            set;
        }

        /// <summary>
        /// Gives access to the main form, whose SVG icon collection supplies the RxD and TxD cell
        /// images.
        /// </summary>
        private readonly InvokeContainer invoker;
        /// <summary>
        /// Lookup editors assigned per cell in gvRS232_CustomRowCellEdit, not through the column's
        /// ColumnEdit. They are passed by ref to InitRepositoryLookUp during load, which may
        /// replace the instances.
        /// </summary>
        private RepositoryItemLookUpEditHints rieLuSource = new RepositoryItemLookUpEditHints();
        private RepositoryItemLookUpEditHints rieLuFormat = new RepositoryItemLookUpEditHints();
        /// <summary>
        /// Shared address editor: the TKIA address column and the IGLA address row both use it.
        /// ConfigReaded swaps its mask between hex and decimal.
        /// </summary>
        private readonly RepositoryItemTextEdit itembyte = new RepositoryItemTextEdit();

        /// <summary>
        /// The config and tachoconfig instances come from the container, so their edits are seen by
        /// every control that shares the same scope.
        /// </summary>
        public AgstRS232Settings(IAGDevice agDevice, ILogger<AgstRS232Settings> baseLogger, AgstRS232Config config, AgstTachoConfig tachoconf, InvokeContainer invoker, AppConfig appConfig) : base(agDevice, baseLogger, appConfig)
        {
            InitializeComponent();
            logger = baseLogger;
            this.config = config;
            this.invoker = invoker;
            this.tachoconfig = tachoconf;

            // The tree node id is the ControlId attribute value ("agst-rs232" here), or the class
            // name if the attribute is missing.
            ControlIdAttribute? id = GetType().GetCustomAttribute<ControlIdAttribute>() is ControlIdAttribute cia ? cia : null;
            string cid = id !=null ? id.id : GetType().Name;
            treeNode = new ModuleTreeItem { caption = ResourceTextUI.AgstRS232Settings_Tab, id = cid, control = this };
            // The module version read once here decides which modes, tabs and camera rows the load
            // handler hides.
            version = GetModuleConfig().version;
        }

        private void AgstRS232Settings_Load(object sender, EventArgs e)
        {
            // Both grids show the same list, so TKIA edits and RS232 edits change the same row
            // objects.
            gcRS232.DataSource = config.bindRS232s;
            gcTKIA.DataSource = config.bindRS232s;
            pgCamera.SelectedObject = config;
            gcRS232.ToolTipController = new ToolTipControllerCustom();
            gcRS232.ToolTipController.GetActiveObjectInfo += Controller_GetActiveObjectInfo;

            // The mode list is trimmed by firmware version. Version 2 runs both trims: it loses
            // the entry at position 9, then the entry whose id is 11. Version 3 or 4 loses only id
            // 11. Either way page3 is hidden for any version below 5.
            var cbRs232Mode = EnumHelper.GetLueDataList<AgstRS232Mode, int>().ToArray();

            if (version < 3)
            {
                cbRs232Mode = cbRs232Mode.RemoveAt(9);
                page3.PageVisible = false;
            }

            if (version < 5)
            {
                var result = cbRs232Mode.FirstOrDefault(x => x.id == 11);
                cbRs232Mode = cbRs232Mode.Remove(result);
                page3.PageVisible = false;
            }

            // The face-id rows of the camera grid need version 4 or higher.
            if (version < 4)
            {
                rowSaveFaceId.Visible = false;
                rowFaceIdName.Visible = false;
            }

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuSource, cbRs232Mode, null, rieModeRS232_EditValueChanged, SearchMode.AutoFilter);
            rieLuSource.EditValueChanged += RieLuSource_EditValueChanged;

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuFormat, EnumHelper.GetLueDataList<AgstRS232Format, int>().ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged, SearchMode.AutoFilter, false);


            var rs232modeTKIA = EnumHelper.GetLueDataList<AgstRS232ModeTKIA, int>();

            // Only a known device class that lacks "ATGX" drops the fourth TKIA mode. If the
            // device, firmware or class is null, the comparison is null == false, which is false,
            // so all modes are kept.
            if (agDevice?.fw?.deviceClass?.Contains("ATGX") == false)
                rs232modeTKIA.RemoveAt(3);

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieModeTKIA, rs232modeTKIA.ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged, SearchMode.AutoFilter, false);

            gcRS232.RefreshDataSource();
            gcTKIA.RefreshDataSource();

            // Until ConfigReaded learns the number format, the address defaults to at most two hex
            // digits.
            itembyte.AddMask(@"[0-9A-Fa-f]{0,2}", gcAddr);


            // The mask allows an optional minus sign and any number of digits. The period and
            // camera number rows share this editor. Their real ranges are enforced only in
            // BeforeWriteConfig.
            var rieTextEdit = new RepositoryItemTextEdit();
            rieTextEdit.AddMask(@"[-]{0,1}[0-9]*", gcPeriod);
            gcPeriod.ToolTip = ResourceTextUI.AgstRS232Settings_AgstRS232Settings_gcPeriod_ToolTip;
            rowPeriod.Properties.RowEdit = rieTextEdit;
            rowNumber.Properties.RowEdit = rieTextEdit;

            // Fixed list of baud rates offered in the combo. format "3" and 9600 are forced for
            // mode "4" in CheckRs232Mode.
            cmbBaudrate.Items.Add(1200);
            cmbBaudrate.Items.Add(2400);
            cmbBaudrate.Items.Add(4800);
            cmbBaudrate.Items.Add(9600);
            cmbBaudrate.Items.Add(19200);
            cmbBaudrate.Items.Add(38400);
            cmbBaudrate.Items.Add(57600);
            cmbBaudrate.Items.Add(115200);


            vgIGLA.DataSource = config.IGLAconf;

            riecheck.ValueChecked = "1";
            riecheck.ValueUnchecked = "0";
            // Maps rows row2..row17 to flags d0..d15; for example row2 gets d0 and row17 gets d15.
            // Each flag is a check box storing "1" or "0". btnCheckParam_Click switches the same
            // rows to the p fields.
            for (int i = 2; i <= 17; i++)
            {
                vgIGLA.GetRowByName("row" + i.ToString()).Properties.FieldName = "d" + (i - 2).ToString();
                vgIGLA.GetRowByName("row" + i.ToString()).Properties.RowEdit = riecheck;
            }

            row.Properties.RowEdit = itembyte;
            // The IGLA tab needs version 2 or higher. CheckRs232Mode only enables or disables it,
            // so once hidden here it stays hidden.
            if (GetModuleConfig().version < 2)
                page2.PageVisible = false;

            gcRS232.RefreshDataSource();
            pgCamera.Refresh();
            // Called with null arguments to apply the current mode's tab state before any user
            // edit.
            rieModeRS232_EditValueChanged(null, null);
            pgCamera.Size = new Size { Width = pgCamera.PreferredSize.Width, Height = pgCamera.PreferredSize.Height - 4 };
            MainForm.StyleChange += StyleChangedEvetn;
            StyleChangedEvetn();
        }

        /// <summary>
        /// Repaints the text colour of the first button in both button editors from the current
        /// skin. It runs once at load and again on every MainForm.StyleChange.
        /// </summary>
        void StyleChangedEvetn()
        {
            repositoryItemButtonEdit1.Buttons.FirstOrDefault().Appearance.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel)
                .Colors["WindowText"];

            rieClearCamera.Buttons.FirstOrDefault().Appearance.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel)
                .Colors["WindowText"];
        }

        /// <summary>
        /// Reads row 0 directly, so the list must hold at least one row. The notice tab's message
        /// shows only for mode "2".
        /// </summary>
        private void RieLuSource_EditValueChanged(object sender, EventArgs e)
        {
            gvRS232.PostEditor();

            lblMessage.Visible = config.bindRS232s[0].mode == "2";
        }

        /// <summary>
        /// Same command builder as GetStatusCommands, but with the final flag false. The "normal"
        /// flag comes from the caller's read type, not from the device.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return config.GetReadCommandList(this.GetModuleConfig(), this.isLoaded, this.agDevice, readFromDevType == DeviceReadType.Normal, false);
        }

        /// <summary>
        /// Channel numbers are set by list position after parsing: the first IGLA entry gets 0, the
        /// next 1, and so on. The grid row "chanel" is read-only and shows these numbers.
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands);

            for (int i = 0; i < config.IGLAconf.Count; i++)
            {
                config.IGLAconf[i].chanel = i;
            }

            config.NotifyConfigChanged();

            vgIGLA.RefreshDataSource();
            gcTKIA.RefreshDataSource();
            gcRS232.RefreshDataSource();
            // Any formatHEX other than 2 keeps hex addressing (two hex digits). A value of 2
            // switches to up to three decimal digits. The old mask is reset first so the two masks
            // never stack. Captions and tooltips follow the same choice.
            if (dd.Instance.formatHEX != 2)
            {
                itembyte.ResetMaskSettings();
                itembyte.AddMask(@"[0-9A-Fa-f]{0,2}", gcAddr);
                gcAddr.ToolTip = tooltipForHex;
                gcAddr.Caption = ResourceTextUI.AgstRS232Settings_ConfigReaded_gcAddr_CaptionHex;
                row.Properties.Caption = ResourceTextUI.AgstRS232Settings_ConfigReaded_RowAddresHex;
            }
            else
            {
                itembyte.ResetMaskSettings();
                itembyte.AddMask(@"[0-9]{0,3}", gcAddr);
                gcAddr.ToolTip = tooltipForDec;
                gcAddr.Caption = ResourceTextUI.AgstRS232Settings_ConfigReaded_gcAddr_CaptionDec;
                row.Properties.Caption = ResourceTextUI.AgstRS232Settings_ConfigReaded_RowAddresDec;
            }

            // Re-applies tab state, because the mode just parsed may differ from the one shown.
            rieModeRS232_EditValueChanged(null, null);

            // The period and passive editors are bound only after the first read, so before a read
            // they show nothing from config.
            ControlHelper.SetDataSource(txtPeriod, config, "periodIgla");
            ControlHelper.SetDataSource(chkPassive, config, "passive");


        }

        /// <summary>
        /// Editors are posted first so that values still being typed reach config before the range
        /// checks. The method returns true on every path; the checks correct values rather than
        /// block the write.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            bool result = true;
            gvTKIA.PostEditor();
            gvRS232.PostEditor();
            vgIGLA.PostEditor();
            pgCamera.PostEditor();

            // Each value is run through GetVerifiedPeriodValueInt with its own bounds and message:
            // camera number 1 and 16, IGLA period 5 and 3600, camera period 1 and 3600.
            config.cameraNumber = config.cameraNumber.GetVerifiedPeriodValueInt(1, ResourceTextUI.AgstRS232Settings_BeforeWriteConfig_cameraNumber_OutOfRange, 16);

            config.periodIgla = config.periodIgla.GetVerifiedPeriodValueInt(5, ResourceTextUI.AgstRS232Settings_BeforeWriteConfig_periodIgla_OutOfRange, 3600);

            config.cameraPeriod = config.cameraPeriod.GetVerifiedPeriodValueInt(1, ResourceTextUI.AgstRS232Settings_BeforeWriteConfig_cameraPeriod_OutOfRange, 3600);


            return result;
        }

        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
        }
        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            List<CommandEntry> list = new List<CommandEntry>();

            list.AddRange(config.GetFullCommandsToWrite(GetModuleConfig(), isProfile));

            return list;
        }

        /// <summary>
        /// Scoped registration gives every control resolved in the same scope one shared
        /// AgstRS232Config.
        /// </summary>
        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            dc.Register<AgstRS232Config>(Reuse.Scoped);
        }

        /// <summary>
        /// The final true asks for the status variant of the read list. The normal-read flag comes
        /// from the device's current read type.
        /// </summary>
        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return config.GetReadCommandList(this.GetModuleConfig(), this.isLoaded, this.agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Normal, true);
        }

        /// <summary>
        /// Status replies are parsed with the status flag set. Only the IGLA grid and the camera
        /// grid are refreshed, since those show status values.
        /// </summary>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            config.NotifyConfigChanged();
            vgIGLA.RefreshDataSource();

            pgCamera.Refresh();
        }

        private string rieLuSource_BeforeShowingTooltip(object sender, BeforeShowHintEventArgs e)
        {
            return ((LueDataType<int>)e.Item).tool_tip;
        }

        /// <summary>
        /// This draw handler also drives state: painting the mode cell enables the TKIA grid only
        /// when the mode value is 9. The RxD and TxD cells get fixed wire-colour icons 32x18 in
        /// size.
        /// </summary>
        private void gvRs232_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gcMode)
            {
                if (Convert.ToInt32(e.CellValue?.ToString()) == 9)
                {
                    gcTKIA.Enabled = true;
                }
                else
                {
                    gcTKIA.Enabled = false;
                }
            }

            // Each icon paint also notifies config and posts the editor, so these run on every
            // repaint of these cells.
            if (e.Column == gcRxD)
            {
                var index = gvRS232.GetDataSourceRowIndex(e.RowHandle);

                string path = GetColorNameA(index, true);

                if (!String.IsNullOrEmpty(path))
                {
                    e.Cache.DrawImage(invoker.mainForm.svgToolIcons.GetImage(path, new Size(32, 18)), e.Bounds.X, e.Bounds.Y);
                    config.NotifyConfigChanged();
                    gvRS232.PostEditor();
                }
            }

            if (e.Column == gcTxD)
            {
                var index = gvRS232.GetDataSourceRowIndex(e.RowHandle);

                string path = GetColorNameB(index, true);

                if (!String.IsNullOrEmpty(path))
                {
                    e.Cache.DrawImage(invoker.mainForm.svgToolIcons.GetImage(path, new Size(32, 18)), e.Bounds.X, e.Bounds.Y);
                    config.NotifyConfigChanged();
                    gvRS232.PostEditor();
                }
            }
        }

        /// <summary>
        /// Shows a super-tip naming the wire colours, but only over RxD or TxD data cells of
        /// gcRS232. Anything else returns without setting e.Info, so no tooltip appears.
        /// </summary>
        private void Controller_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != gcRS232) return;

            GridHitInfo info = gvRS232.CalcHitInfo(e.ControlMousePosition);

            if (!info.InRow) return;
            if (info.Column == null) return;
            string text_tool_tip = null;
            var DataSourceRowIndex = gvRS232.GetDataSourceRowIndex(info.RowHandle);
            if (info.Column == gcRxD)
            {
                text_tool_tip = GetColorNameA(DataSourceRowIndex, false);
            }
            else if (info.Column == gcTxD)
            {
                text_tool_tip = GetColorNameB(DataSourceRowIndex, false);
            }
            else { return; }

            SuperToolTipSetupArgs superTip = new SuperToolTipSetupArgs();
            superTip.Title.Text = string.Empty;
            superTip.Contents.Text = text_tool_tip;
            e.Info = new DevExpress.Utils.ToolTipControlInfo();
            // The object key joins the hit type and the row handle. When the pointer moves to a
            // different cell kind or row, the key changes and the tip is rebuilt.
            e.Info.Object = info.HitTest.ToString() + info.RowHandle.ToString();
            e.Info.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            e.Info.SuperTip = new DevExpress.Utils.SuperToolTip();
            e.Info.SuperTip.Setup(superTip);
        }

        /// <summary>
        /// The row index is ignored: every row gets the same orange-green pair. isPictureName
        /// selects the icon name rather than the localized text.
        /// </summary>
        private string GetColorNameA(int row_index, bool isPictureName)
        {
            string path = "orange-green";
            string name = ResourceTextUI.AgstRS232Settings_GetColorNameA_OrangeGreen;
            return isPictureName ? path : name;
        }

        private string GetColorNameB(int row_index, bool isPictureName)
        {
            string path = "brown-blue";
            string name = ResourceTextUI.AgstRS232Settings_GetColorNameB_BrownBlue;
            return isPictureName ? path : name;
        }


        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            gvRS232.PostEditor();
            config.bindRS232s[0].mode = (sender as LookUpEdit).EditValue.ToString();

            config.NotifyConfigChanged();
        }

        private void rieCbActions_EditValueChanged(object sender, EventArgs e)
        {
            gvTKIA.PostEditor();
            gvRS232.PostEditor();

            config.NotifyConfigChanged();
        }

        /// <summary>
        /// The lookup editor for the mode column calls this on every change, and so do the load
        /// handler and ConfigReaded. Posting both grids first lets CheckRs232Mode read the new
        /// mode.
        /// </summary>
        private void rieModeRS232_EditValueChanged(object sender, EventArgs e)
        {
            gvTKIA.PostEditor();
            gvRS232.PostEditor();

            config.NotifyConfigChanged();
            CheckRs232Mode();
        }

        /// <summary>
        /// Does nothing when the list is null or empty. Otherwise all tabs are disabled first, and
        /// then only the tab for the current mode is enabled: "5" IGLA, "9" TKIA, "10" camera, "2"
        /// notice. Any other mode leaves every tab disabled.
        /// </summary>
        private void CheckRs232Mode()
        {
            if (config.bindRS232s?.Count > 0)
            {
                pgControl.TabPages.ForEach(p => p.PageEnabled = false);
                // Tachograph mode 3 belongs to serial mode "4". Leaving "4" while the tachograph
                // is in mode 3 resets it to 0.
                if (config.bindRS232s[0].mode != "4" && tachoconfig.mode == 3)
                    tachoconfig.mode = 0;

                // Mode "4" forces 9600 baud, format "3" and tachograph mode 3, and notifies both
                // configs so each dependent view updates.
                if (config.bindRS232s[0].mode == "4")
                {
                    config.bindRS232s[0].baudrate = 9600;
                    config.bindRS232s[0].format = "3";
                    tachoconfig.mode = 3;
                    tachoconfig.NotifyConfigChanged();
                    config.NotifyConfigChanged();
                    gcRS232.RefreshDataSource();
                }

                if (config.bindRS232s[0].mode == "5")
                {
                    page2.PageEnabled = true;
                    pgControl.SelectedTabPage = page2;
                }

                if (config.bindRS232s[0].mode == "9")
                {
                    page1.PageEnabled = true;
                    pgControl.SelectedTabPage = page1;
                }

                if (config.bindRS232s[0].mode == "10")
                {
                    page3.PageEnabled = true;
                    pgControl.SelectedTabPage = page3;
                }

                if (config.bindRS232s[0].mode == "2")
                {
                    // The notice tab is enabled but not selected, so the current tab stays in
                    // front.
                    xtraTabPage1.PageEnabled = true;
                }
            }
        }

        private void repositoryItemLookUpEditHints2_ValueChanged(object sender, EventArgs e)
        {
            config.bindRS232s[0].format = (sender as LookUpEdit).EditValue.ToString();
        }

        /// <summary>
        /// Picks the lookup editors per cell, so the mode and format columns use the lists filtered
        /// during load. Every other column keeps its ColumnEdit. The handler also posts and
        /// notifies on each call.
        /// </summary>
        private void gvRS232_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == gcMode)
            {
                e.RepositoryItem = rieLuSource;
            }
            else if (e.Column == gcFormat)
            {
                e.RepositoryItem = rieLuFormat;
            }

            gvRS232.PostEditor();
            config.NotifyConfigChanged();


        }

        /// <summary>
        /// Switches the sixteen bit rows between the editable d flags, shown as check boxes, and
        /// the read-only p values with no editor. config.showParams records which view is shown.
        /// </summary>
        private void btnCheckParam_Click(object sender, EventArgs e)
        {

            if (config.showParams)
            {
                config.showParams = false;
                for (int i = 2; i <= 17; i++)
                {
                    vgIGLA.GetRowByName("row" + i.ToString()).Properties.FieldName = "d" + (i - 2).ToString();
                    vgIGLA.GetRowByName("row" + i.ToString()).Properties.RowEdit = riecheck;
                    vgIGLA.GetRowByName("row" + i.ToString()).Properties.AllowEdit = true;
                    vgIGLA.Refresh();
                    vgIGLA.RefreshDataSource();
                }
            }
            else
            {
                config.showParams = true;
                for (int i = 2; i <= 17; i++)
                {
                    vgIGLA.GetRowByName("row" + i.ToString()).Properties.FieldName = "p" + (i - 2).ToString();
                    vgIGLA.GetRowByName("row" + i.ToString()).Properties.RowEdit = null;
                    vgIGLA.GetRowByName("row" + i.ToString()).Properties.AllowEdit = false;
                    vgIGLA.Refresh();
                    vgIGLA.RefreshDataSource();
                }
            }
        }

        /// <summary>
        /// For every channel, sets the address to "FF", sets d0..d15 to "0" and sets clear to null.
        /// It does this through reflection, so the IGLA entry type must have properties with
        /// exactly these names.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            for (int ch = 0; ch < config.IGLAconf.Count; ch++)
            {
                config.IGLAconf[ch].addr = "FF";
                for (int i = 0; i < 16; i++)
                {
                    config.IGLAconf[ch].GetType().GetProperty("d" + i.ToString()).SetValue(config.IGLAconf[ch], "0");
                }
                config.IGLAconf[ch].GetType().GetProperty("clear").SetValue(config.IGLAconf[ch], null);
                vgIGLA.Refresh();
                vgIGLA.RefreshDataSource();
            }
        }

        /// <summary>
        /// Ticking the clear row for a channel sets all sixteen d flags of that record to "1", and
        /// unticking sets them to "0". A null value counts as unticked.
        /// </summary>
        private void vgIGLA_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Row == rowclear)
            {
                var index = e.RecordIndex;
                if (Convert.ToBoolean(e.Value) == false)
                {
                    for (int i = 0; i < 16; i++)
                    {
                        config.IGLAconf[index].GetType().GetProperty("d" + i.ToString()).SetValue(config.IGLAconf[index], "0");
                    }
                }
                else
                {
                    for (int i = 0; i < 16; i++)
                    {
                        config.IGLAconf[index].GetType().GetProperty("d" + i.ToString()).SetValue(config.IGLAconf[index], "1");
                    }
                }
                vgIGLA.Refresh();
            }
        }

        private void gvTKIA_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            gvTKIA.PostEditor();
            config.NotifyConfigChanged();
        }

        /// <summary>
        /// Each TKIA edit marks the config as changed. A mode column edit also sends a change
        /// notification at once, before the value is committed.
        /// </summary>
        private void gvTKIA_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            config.BaseConfig_PropertyChanged();
            if (e.Column.Name == "gcModeTKIA") { config.NotifyConfigChanged(); }
        }

        /// <summary>
        /// Re-applies the mode each time the panel is shown, since another control may have changed
        /// the shared config while this one was hidden.
        /// </summary>
        private void AgstRS232Settings_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                CheckRs232Mode();
                gcRS232.RefreshDataSource();
            }
        }

        /// <summary>
        /// Empties the camera state and status text only. Both are read-only display fields that a
        /// later status poll fills again.
        /// </summary>
        private void rieClearCamera_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            config.cameraState = "";
            config.cameraStatus = "";
            config.NotifyConfigChanged();
        }

        /// <summary>
        /// With normal fonts, a grid shorter than 400 px gets a maximum panel width of 618, and
        /// otherwise 601. With large fonts the values are 412, 715 and 698. For example, a 350 px
        /// grid with normal fonts gives 618.
        /// </summary>
        private void vgIGLA_SizeChanged(object sender, EventArgs e)
        {
            int successHeight = appConfig.largeFont.Value ? 412: 400;
            if (vgIGLA.Size.Height < successHeight)
                SetSuccessHeight(appConfig.largeFont.Value ? 715 : 618);
            else
                SetSuccessHeight(appConfig.largeFont.Value ? 698 : 601);
        }
         /// <summary>
         /// Sets only the maximum width of the panel around the IGLA grid. The 4000 height keeps
         /// the panel free to grow vertically.
         /// </summary>
         private void SetSuccessHeight(int wisth)
        {
            roundPanel1.MaximumSize = new Size(wisth, 4000);
        }
        public void CloseControl()
        {
           
        }
        
    }
}
