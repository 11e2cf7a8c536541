/*
 * Edits a per-channel table (an address, a clear box and sixteen "0"/"1" flags) in a vertical grid
 * bound to config.strunaConf, and moves it between device replies, an RS232 config and the write
 * path. Replies are parsed into the config by ConfigReaded or StatusConfigReaded, and the grid is
 * refreshed after each parse. Before a write, BeforeWriteConfig copies the period, flags and
 * addresses into configRS232.IGLAconf, or copies them back when CheckEnabledIgla has disabled the
 * control. Grid rows row2–row17 are bound by name at load to properties d0–d15, or to p0–p15 in
 * parameter view.
 */
using DevExpress.XtraVerticalGrid.Rows;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.Controls.Utility;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-struna")]
    public class AgstStrunaSettings : Controls.BaseControl, IModuleControl
    {
        private readonly InvokeContainer invoker;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnCheckParam;
        private DevExpress.XtraEditors.TextEdit txtPeriod;
        private VGridControlCustom vgStruna;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riecheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieClear;
        /// <summary>
        /// The rows are bound in InitializeComponent and the Load handler: row1 to chanel
        /// (read-only), row to addr, rowclear to clear, and row2–row17 to one flag column each.
        /// </summary>
        private EditorRow row1;
        private EditorRow row;
        private EditorRow rowclear;
        private EditorRow row2;
        private EditorRow row3;
        private EditorRow row4;
        private EditorRow row5;
        private EditorRow row6;
        private EditorRow row7;
        private EditorRow row8;
        private EditorRow row9;
        private EditorRow row10;
        private EditorRow row11;
        private EditorRow row12;
        private EditorRow row13;
        private EditorRow row14;
        private EditorRow row15;
        private EditorRow row16;
        private EditorRow row17;
        private DevExpress.XtraEditors.LabelControl lblWarning;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private RoundPanel roundPanel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private ToolTipControllerCustom toolTipControllerCustom1;

        /// <summary>
        /// The tree node id comes from the ControlId attribute ("agst-struna" here) and falls back
        /// to the type name if the attribute is absent.
        /// </summary>
        public AgstStrunaSettings(IAGDevice agDevice, ILogger<AgstStrunaSettings> baseLogger, AgstStrunaConfig config, AgstRS232Config configRS232, InvokeContainer invoker, AppConfig appConfig) : base(agDevice, baseLogger, appConfig)
        {
            InitializeComponent();
            this.logger = baseLogger;
            this.config = config;
            this.configRS232 = configRS232;
            this.invoker = invoker;
            var controlIdAttribute = this.GetType().GetCustomAttribute<ControlIdAttribute>();
            var id = controlIdAttribute?.id ?? this.GetType().Name;
            this.treeNode = new ModuleTreeItem() { caption = ResourceTextUI.AgstStrunaSettings_Tab, id = id, control = this };
        }

        public int version { get; } = 1;

        public new BaseConfig MainConfig => config;
        public ModuleTreeItem treeNode { get; }
        protected ILogger<AgstStrunaSettings> logger { get; set; }
        protected AgstStrunaConfig config { get; set; }
        protected AgstRS232Config configRS232 { get; set; }

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // Passes true as the last argument only when the caller asks for a profile read.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.Profile);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Parses with false, the full-read mode; StatusConfigReaded uses true for status
            // replies.
            config.ParseCommandReplies(commands, false);
            for (int i = 0; i < config.strunaConf.Count; i++)//Проставляю номера каналов для столбца канал
            {
                // Channel numbers are zero-based list positions, so with 16 records the chanel
                // column shows 0 to 15.
                config.strunaConf[i].chanel = i; 
            }
            config.NotifyConfigChanged();
            this.vgStruna.RefreshDataSource();
            // Any formatHEX value other than 2 gives the address editor a mask of up to two hex
            // digits (e.g. "FF"); the value 2 gives up to three decimal digits (e.g. "255"). The
            // caption and tooltip are switched to match.
            if (dd.Instance.formatHEX != 2)
            {
                this.repositoryItemTextEdit1.ResetMaskSettings();
                this.repositoryItemTextEdit1.AddMask("[0-9A-Fa-f]{0,2}"); //ДЛЯ REPO ADDRESS
                row.Properties.Caption = ResourceTextUI.AgstStrunaSettings_ConfigReaded_RowCaption;
                row.Properties.ToolTip = tooltipForHex;
            }
            else
            {
                this.repositoryItemTextEdit1.ResetMaskSettings();
                this.repositoryItemTextEdit1.AddMask("[0-9]{0,3}"); //ДЛЯ REPO ADDRESS
                row.Properties.Caption = ResourceTextUI.AgstStrunaSettings_ConfigReaded_RowCaptionDecimal;
                row.Properties.ToolTip = tooltipForDec;
            }
            // The period box is bound after parsing, so it shows the value just read.
            ControlHelper.SetDataSource(this.txtPeriod,config, nameof(config.period));
    }

    
    public bool BeforeWriteConfig()
        {
            bool success = true;
            // Commits any cell still being edited, so a value typed but not yet confirmed is
            // included in the copy below.
            vgStruna.PostEditor();
            try
            {
                // When the control is enabled, this grid is the source and each record's flags and
                // address are copied into the same index of IGLAconf. Otherwise the direction is
                // reversed and the RS232 config overwrites this one.
                if (CheckEnabledIgla() == true)
                {
                    configRS232.periodIgla = config.period;
                    for (int i = 0; i < config.strunaConf.Count; i++)
                    {
                        configRS232.IGLAconf[i].GetCheckData(config.strunaConf[i].data);
                        configRS232.IGLAconf[i].addr = config.strunaConf[i].addr;
                    }

                }
                else
                {
                    config.period = configRS232.periodIgla;
                    for (int i = 0; i < config.strunaConf.Count; i++)

                    { //Могу подставит только из за того что тут всегда 16 каналов а если бы их было бы больше чтобы не было переполнения нада бы проверку выставлять
                    config.strunaConf[i].GetCheckData(configRS232.IGLAconf[i].data);
                        config.strunaConf[i].addr = configRS232.IGLAconf[i].addr;
                    }
                }

            }
            catch { }      
            // The period is checked last, after either copy direction, with 5 and 3600 as bounds
            // and the out-of-range message. The txtPeriod mask itself accepts whole numbers 0 to
            // 3600.
            config.period = PeriodValidationHelper.GetVerifiedPeriodValueInt
                (
                    config.period, 5, ResourceTextUI.AgstStrunaSettings_BeforeWriteConfig_PeriodOutOfRange
                    , 3600, true
                );
            return success;
           
        }

        public void BeforeControlShow()
        {
            // Status polling is started each time the control is about to be shown.
            StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        public static new void RegisterInterfaces(DryIoc.Container dc)
        {
            // One AgstStrunaConfig instance is shared within a DryIoc scope, so other resolutions
            // in the same scope get the object this control edits.
            dc.Register<AgstStrunaConfig>(DryIoc.Reuse.Scoped);
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // Like GetReadCommands, but the extra true asks for the status command list, and the
            // profile flag comes from the device's current read type.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Profile, true);

        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Status replies only update the data and grid. Channel numbers, the address mask and
            // the period binding are left as ConfigReaded set them.
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            this.vgStruna.RefreshDataSource();
        }

        public void CloseControl()
        {
            

        }
        #region Обработчики
        private void AgstStrunaSettings_Load(object sender, EventArgs e)
        {
            // The grid edits the config's list in place, so edits land directly in
            // config.strunaConf records.
            this.vgStruna.DataSource = config.strunaConf;
            // The flag properties hold strings, so checked and unchecked boxes write "1" and "0"
            // instead of booleans.
            riecheck.ValueChecked = "1";
            riecheck.ValueUnchecked = "0";
            for (int i = 2; i <= 17; i++)
            {
                // Rows are found by name: for i = 2 the row "row2" gets field "d0"; for i = 17,
                // "row17" gets "d15".
                vgStruna.GetRowByName("row" + i.ToString()).Properties.FieldName = "d" + (i - 2).ToString();
                vgStruna.GetRowByName("row" + i.ToString()).Properties.RowEdit = riecheck;
            }
            this.vgStruna.RefreshDataSource();
            // Both handlers are called with null arguments so the enabled state and width are set
            // once at load, before any real visibility or size event.
            AgstStrunaSettings_VisibleChanged(null, null);
            vgStruna_SizeChanged(null, null);
        }
        private void AgstStrunaSettings_VisibleChanged(object sender, EventArgs e)
        {
            CheckEnabledIgla();
        }
        /// <summary>
        /// Returns false only when the first RS232 binding has mode "5". In that case the whole
        /// control is disabled and the warning label shown. With no bindings, or any other mode,
        /// the control is enabled and true is returned. BeforeWriteConfig uses the result to pick
        /// the copy direction.
        /// </summary>
        private bool CheckEnabledIgla()
        {
            if (configRS232.bindRS232s.Count > 0)
            {
                if (configRS232.bindRS232s[0].mode == "5")
                {
                    Enabled = false;
                    lblWarning.Enabled = true;
                    lblWarning.Visible = true;
                    return false;
                }
                else
                {
                    lblWarning.Visible = false;
                    Enabled = true;
                }
            }
            else
            {
                lblWarning.Visible = false;
                Enabled = true;
            }
            return true;
        }
        private void btnCheckParam_Click(object sender, EventArgs e)
        {
            // showParams is kept in the config and flipped on each click. Edit view binds rows to
            // d0–d15 with check boxes. Parameter view binds them to p0–p15 as read-only plain
            // cells.
            if (config.showParams)
            {
                config.showParams = false;
                for (int i = 2; i <= 17; i++)
                {
                    vgStruna.GetRowByName("row" + i.ToString()).Properties.FieldName = "d" + (i - 2).ToString();
                    vgStruna.GetRowByName("row" + i.ToString()).Properties.RowEdit = riecheck;
                    vgStruna.GetRowByName("row" + i.ToString()).Properties.AllowEdit = true;
                    vgStruna.Refresh();
                    vgStruna.RefreshDataSource();
                }

            }
            else
            {
                config.showParams = true;
                for (int i = 2; i <= 17; i++)
                {
                    vgStruna.GetRowByName("row" + i.ToString()).Properties.FieldName = "p" + (i - 2).ToString();
                    vgStruna.GetRowByName("row" + i.ToString()).Properties.RowEdit = null;
                    vgStruna.GetRowByName("row" + i.ToString()).Properties.AllowEdit = false;
                    vgStruna.Refresh();
                    vgStruna.RefreshDataSource();
                }
            }

        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < config.strunaConf.Count; i++)
            {
                if (dd.Instance.formatHEX != 2)
                {
                    // The address reset follows the same formatHEX split as the mask in
                    // ConfigReaded, giving "FF" in hex form or "255" in decimal.
                    config.strunaConf[i].addr = "FF";
                }
                else
                {
                    config.strunaConf[i].addr = "255";
                }
                for (int j = 0; j < 16; j++)
                {
                    // Properties are looked up by name, so the record type must expose string
                    // properties d0 to d15 and clear. A missing name makes GetProperty return null
                    // and the SetValue call throw.
                    config.strunaConf[i].GetType().GetProperty("d" + j.ToString()).SetValue(config.strunaConf[i], "0");
                }
                config.strunaConf[i].GetType().GetProperty("clear").SetValue(config.strunaConf[i], null);
                this.vgStruna.Refresh();
                this.vgStruna.RefreshDataSource();
            }            

        }
        private void vgStruna_CellValueChanging(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // Only the clear column is handled. Its new value sets all sixteen flags of that
            // record at once: checked writes "1" to d0–d15, unchecked or null writes "0".
            if (e.Row == rowclear)
            {
                int Recordindex = e.RecordIndex;
                if (!Convert.ToBoolean(e.Value))
                {
                    for (int j = 0; j < 16; j++)
                    {
                        config.strunaConf[Recordindex].GetType().GetProperty("d" + j.ToString()).SetValue(config.strunaConf[Recordindex], "0");
                    }
                }
                else
                {
                    for (int j = 0; j < 16; j++)
                    {
                        config.strunaConf[Recordindex].GetType().GetProperty("d" + j.ToString()).SetValue(config.strunaConf[Recordindex], "1");
                    }
                }
                this.vgStruna.Refresh();
            }

        }

        private void vgStruna_SizeChanged(object sender, EventArgs e)
        {
            // The height threshold is 412 with the large font, 408 otherwise. For example, a grid
            // 400 high with the normal font is below 408, so the width is set to 710; at 408 or
            // more it is 694.
            int rect = appConfig.largeFont.Value ? 412 : 408;
            if (vgStruna.Size.Height < rect)
            {
                SetSuccessHeight(appConfig.largeFont.Value ? 710 : 710);
            }
            else
            {
                SetSuccessHeight(appConfig.largeFont.Value ? 694 : 694);
            }
        }

        /// <summary>
        /// The argument sets the control's maximum width, with height capped at 1000, and the round
        /// panel width 20 less. For example, 710 gives a 690-wide panel that keeps its current
        /// height.
        /// </summary>
        private void SetSuccessHeight(int wisth)
        {
            MaximumSize = new System.Drawing.Size(wisth, 1000);
            roundPanel1.Size = new System.Drawing.Size(wisth - 20, roundPanel1.Height);
        }

        #endregion

        /// <summary>
        /// Disposes the designer container, which holds the tooltip controller created with it,
        /// then hands over to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a two-row table panel with a fixed 30-pixel top row for the period
        /// box and buttons and a relative lower row for the grid. The warning label is placed
        /// beside the panel. Row names set here must match the "row" + i lookups in the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstStrunaSettings));
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCheckParam = new DevExpress.XtraEditors.SimpleButton();
            this.txtPeriod = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.toolTipControllerCustom1 = new ToolTipControllerCustom(this.components);
            this.roundPanel1 = new RoundPanel();
            this.vgStruna = new VGridControlCustom();
            this.riecheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rieClear = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.row1 = new EditorRow();
            this.row = new EditorRow();
            this.rowclear = new EditorRow();
            this.row2 = new EditorRow();
            this.row3 = new EditorRow();
            this.row4 = new EditorRow();
            this.row5 = new EditorRow();
            this.row6 = new EditorRow();
            this.row7 = new EditorRow();
            this.row8 = new EditorRow();
            this.row9 = new EditorRow();
            this.row10 = new EditorRow();
            this.row11 = new EditorRow();
            this.row12 = new EditorRow();
            this.row13 = new EditorRow();
            this.row14 = new EditorRow();
            this.row15 = new EditorRow();
            this.row16 = new EditorRow();
            this.row17 = new EditorRow();
            this.lblWarning = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vgStruna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riecheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.StyleController = this.layoutControl1;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // layoutControl1
            // 
            this.tablePanel1.SetColumn(this.layoutControl1, 0);
            this.layoutControl1.Controls.Add(this.btnClear);
            this.layoutControl1.Controls.Add(this.btnCheckParam);
            this.layoutControl1.Controls.Add(this.txtPeriod);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(812, 186, 650, 906);
            this.layoutControl1.Root = this.Root;
            this.tablePanel1.SetRow(this.layoutControl1, 0);
            this.layoutControl1.ToolTipController = this.toolTipControllerCustom1;
            // 
            // btnCheckParam
            // 
            resources.ApplyResources(this.btnCheckParam, "btnCheckParam");
            this.btnCheckParam.Name = "btnCheckParam";
            this.btnCheckParam.StyleController = this.layoutControl1;
            this.btnCheckParam.Click += new System.EventHandler(this.btnCheckParam_Click);
            // 
            // txtPeriod
            // 
            resources.ApplyResources(this.txtPeriod, "txtPeriod");
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtPeriod.Properties.MaskSettings.Set("mask", "([0-9]|[1-8][0-9]|9[0-9]|[1-8][0-9]{2}|9[0-8][0-9]|99[0-9]|[12][0-9]{3}|3[0-5][0-9]{2}|3600)");
            this.txtPeriod.StyleController = this.layoutControl1;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(383, 28);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtPeriod;
            this.layoutControlItem1.ImageOptions.SvgImage = Resources.about;
            this.layoutControlItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsToolTip.ToolTip = resources.GetString("resource.ToolTip");
            this.layoutControlItem1.Size = new System.Drawing.Size(166, 28);
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(105, 13);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnCheckParam;
            this.layoutControlItem2.Location = new System.Drawing.Point(181, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(64, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(86, 28);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnClear;
            this.layoutControlItem3.Location = new System.Drawing.Point(267, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(16, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(116, 28);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(166, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(15, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.tablePanel1.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.vgStruna);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tablePanel1.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // vgStruna
            // 
            this.vgStruna.ActiveFilterEnabled = false;
            resources.ApplyResources(this.vgStruna, "vgStruna");
            this.vgStruna.Cursor = System.Windows.Forms.Cursors.Default;
            this.vgStruna.Name = "vgStruna";
            this.vgStruna.OptionsBehavior.AllowSort = false;
            this.vgStruna.OptionsFilter.AllowFilter = false;
            this.vgStruna.OptionsFilter.AllowFilterEditor = false;
            this.vgStruna.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riecheck,
            this.rieClear,
            this.repositoryItemTextEdit1});
            this.vgStruna.Rows.AddRange(new BaseRow[] {
            this.row1,
            this.row,
            this.rowclear,
            this.row2,
            this.row3,
            this.row4,
            this.row5,
            this.row6,
            this.row7,
            this.row8,
            this.row9,
            this.row10,
            this.row11,
            this.row12,
            this.row13,
            this.row14,
            this.row15,
            this.row16,
            this.row17});
            this.vgStruna.Tag = "resizeRow";
            this.vgStruna.ToolTipController = this.toolTipControllerCustom1;
            this.vgStruna.CellValueChanging += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vgStruna_CellValueChanging);
            this.vgStruna.SizeChanged += new System.EventHandler(this.vgStruna_SizeChanged);
            // 
            // riecheck
            // 
            resources.ApplyResources(this.riecheck, "riecheck");
            this.riecheck.Name = "riecheck";
            // 
            // rieClear
            // 
            resources.ApplyResources(this.rieClear, "rieClear");
            this.rieClear.Name = "rieClear";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // row1
            // 
            this.row1.AppearanceCell.Options.UseTextOptions = true;
            this.row1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.row1.Name = "row1";
            this.row1.OptionsRow.AllowFocus = false;
            this.row1.OptionsRow.AllowSize = false;
            this.row1.Properties.AllowEdit = false;
            this.row1.Properties.Caption = resources.GetString("row1.Properties.Caption");
            this.row1.Properties.FieldName = "chanel";
            // 
            // row
            // 
            this.row.AppearanceCell.Options.UseTextOptions = true;
            this.row.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.row.Name = "row";
            this.row.OptionsRow.AllowSize = false;
            this.row.Properties.Caption = resources.GetString("row.Properties.Caption");
            this.row.Properties.FieldName = "addr";
            this.row.Properties.ImageOptions.SvgImage = Resources.about;
            this.row.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.row.Properties.RowEdit = this.repositoryItemTextEdit1;
            // 
            // rowclear
            // 
            this.rowclear.Name = "rowclear";
            this.rowclear.OptionsRow.AllowSize = false;
            this.rowclear.Properties.Caption = resources.GetString("rowclear.Properties.Caption");
            this.rowclear.Properties.FieldName = "clear";
            this.rowclear.Properties.RowEdit = this.rieClear;
            // 
            // row2
            // 
            this.row2.Name = "row2";
            this.row2.OptionsRow.AllowSize = false;
            this.row2.Properties.Caption = resources.GetString("row2.Properties.Caption");
            this.row2.Properties.RowEdit = this.riecheck;
            // 
            // row3
            // 
            this.row3.Name = "row3";
            this.row3.OptionsRow.AllowSize = false;
            this.row3.Properties.Caption = resources.GetString("row3.Properties.Caption");
            // 
            // row4
            // 
            this.row4.Name = "row4";
            this.row4.OptionsRow.AllowSize = false;
            this.row4.Properties.Caption = resources.GetString("row4.Properties.Caption");
            // 
            // row5
            // 
            this.row5.Name = "row5";
            this.row5.OptionsRow.AllowSize = false;
            this.row5.Properties.Caption = resources.GetString("row5.Properties.Caption");
            // 
            // row6
            // 
            this.row6.Name = "row6";
            this.row6.OptionsRow.AllowSize = false;
            this.row6.Properties.Caption = resources.GetString("row6.Properties.Caption");
            // 
            // row7
            // 
            this.row7.Name = "row7";
            this.row7.OptionsRow.AllowSize = false;
            this.row7.Properties.Caption = resources.GetString("row7.Properties.Caption");
            // 
            // row8
            // 
            this.row8.Name = "row8";
            this.row8.OptionsRow.AllowSize = false;
            this.row8.Properties.Caption = resources.GetString("row8.Properties.Caption");
            // 
            // row9
            // 
            this.row9.Name = "row9";
            this.row9.OptionsRow.AllowSize = false;
            this.row9.Properties.Caption = resources.GetString("row9.Properties.Caption");
            // 
            // row10
            // 
            this.row10.Name = "row10";
            this.row10.OptionsRow.AllowSize = false;
            this.row10.Properties.Caption = resources.GetString("row10.Properties.Caption");
            // 
            // row11
            // 
            this.row11.Name = "row11";
            this.row11.OptionsRow.AllowSize = false;
            this.row11.Properties.Caption = resources.GetString("row11.Properties.Caption");
            // 
            // row12
            // 
            this.row12.Name = "row12";
            this.row12.OptionsRow.AllowSize = false;
            this.row12.Properties.Caption = resources.GetString("row12.Properties.Caption");
            // 
            // row13
            // 
            this.row13.Name = "row13";
            this.row13.OptionsRow.AllowSize = false;
            this.row13.Properties.Caption = resources.GetString("row13.Properties.Caption");
            // 
            // row14
            // 
            this.row14.Name = "row14";
            this.row14.OptionsRow.AllowSize = false;
            this.row14.Properties.Caption = resources.GetString("row14.Properties.Caption");
            // 
            // row15
            // 
            this.row15.Name = "row15";
            this.row15.OptionsRow.AllowSize = false;
            this.row15.Properties.Caption = resources.GetString("row15.Properties.Caption");
            // 
            // row16
            // 
            this.row16.Name = "row16";
            this.row16.OptionsRow.AllowSize = false;
            this.row16.Properties.Caption = resources.GetString("row16.Properties.Caption");
            // 
            // row17
            // 
            this.row17.Name = "row17";
            this.row17.OptionsRow.AllowSize = false;
            this.row17.Properties.Caption = resources.GetString("row17.Properties.Caption");
            // 
            // lblWarning
            // 
            this.lblWarning.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblWarning.Appearance.Font")));
            this.lblWarning.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblWarning, "lblWarning");
            this.lblWarning.Name = "lblWarning";
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel1.Controls.Add(this.roundPanel1);
            this.tablePanel1.Controls.Add(this.layoutControl1);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 30F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // AgstStrunaSettings
            // 
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.tablePanel1);
            resources.ApplyResources(this, "$this");
            this.Name = "AgstStrunaSettings";
            this.Load += new System.EventHandler(this.AgstStrunaSettings_Load);
            this.VisibleChanged += new System.EventHandler(this.AgstStrunaSettings_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vgStruna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riecheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
