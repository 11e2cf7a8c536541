/*
 * A DevExpress user control that edits and monitors a list of TKIA entries held in an
 * AgstTKIAConfig, shown in a grid together with a period text box. GetReadCommands and
 * GetStatusCommands build device requests from the config. ConfigReaded and StatusConfigReaded
 * parse the replies back into it and refresh the grid. ConfigReaded also sets the address input
 * mask for hex or decimal entry. Before a write, BeforeWriteConfig commits the open cell editor
 * and range-checks every address, and then GetFullConfig produces the write commands. Rows with
 * address 0 or 255 are drawn greyed, and the clear button sets a row's address to 255.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using GSMConf.FormHelper.EnumExpansion;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-tkia")]
    public class AgstTKIASettings : BaseControl, IModuleControl
    {
        private readonly InvokeContainer invoker;
        public int version { get; } = 1;


        /// <summary>
        /// Exposes the same injected config instance that the grid and the period box are bound to.
        /// </summary>
        public BaseConfig MainConfig => config;

        public ModuleTreeItem treeNode { get; }

        protected ILogger<AgstTKIASettings> logger { get; set; }

        protected AgstTKIAConfig config { get; set; }

        /// <summary>
        /// Cell editor for the clear column that shows a single Delete button; it is configured and
        /// wired in AgstTKIASettings_Load.
        /// </summary>
        private readonly RepositoryItemButtonEdit rieClrBtn = new RepositoryItemButtonEdit();
        /// <summary>
        /// Cell editor with no buttons, given to rows whose address is already 255 so they show
        /// nothing to click.
        /// </summary>
        private readonly RepositoryItemButtonEdit rieBtnEmpty = new RepositoryItemButtonEdit();

        public AgstTKIASettings(IAGDevice agDevice, ILogger<AgstTKIASettings> baseLogger, AgstTKIAConfig config, InvokeContainer invoker, AppConfig appConfig)
            : base(agDevice, baseLogger, appConfig)
        {
            InitializeComponent();

            this.logger = baseLogger;
            this.config = config;
            this.invoker = invoker;

            this.config = config;


            // The tree item id comes from the ControlId attribute when present ("agst-tkia" here),
            // otherwise from the type name.
            ControlIdAttribute attr = this.GetType().GetCustomAttribute<ControlIdAttribute>();
            string _id = attr != null ? attr.id : this.GetType().Name;
            treeNode = new ModuleTreeItem()
            {
                caption = ResourceTextUI.AgstTKIASettings_Tab,
                id = _id,
                control = this
            };
        }

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // Passes false as the last argument, unlike GetStatusCommands, which passes true and
            // takes the read type from the device rather than from the caller.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.SettingsFromDevice, false);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // false selects settings parsing; StatusConfigReaded passes true for the status
            // replies.
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            gcTKIA.RefreshDataSource();

            // The mask is reset before each reapply so the previous format's rule does not linger.
            // Hex allows up to two hex digits (e.g. "FF") and decimal up to three digits (e.g.
            // "255"). A decimal mask still accepts "999", which is left for BeforeWriteConfig's
            // 0..255 check to reject.
            if (dd.Instance.formatHEX == 1)
            {
                rieAddress.ResetMaskSettings();
                TextEditMaskExtention.AddMask(rieAddress, @"[0-9A-Fa-f]{0,2}", gcAddr, false);
                gcAddr.ToolTip = tooltipForHex;
                gcAddr.Caption = ResourceTextUI.AgstTKIASettings_ConfigReaded_AddresCaptionHex;
            }
            else
            {
                rieAddress.ResetMaskSettings();
                TextEditMaskExtention.AddMask(rieAddress, @"[0-9]{0,3}", gcAddr, false);
                gcAddr.ToolTip = tooltipForDec;
                gcAddr.Caption = ResourceTextUI.AgstTKIASettings_ConfigReaded_AddresCaptionDecimal;
            }

            // The period box is bound to config.period only after a read, not in Load.
            txtPeriod.SetDataSource(config, nameof(config.period));
        }

        public bool BeforeWriteConfig()
        {
            bool allright = true;

            // Commits any value still open in the grid editor so the loop below sees what the user
            // typed.
            gvTKIA.PostEditor();

            for (int i = 0; i < config.TKIAconf.Count; i++)
            {
                AgstTKIA item = config.TKIAconf[i];
                // Every row is checked, not just the first one that fails, and each out-of-range
                // row gets its own error. allright is passed before being cleared, so the call
                // sees whether an earlier row already failed.
                if (item.intAddr < 0 || item.intAddr > 255)
                {
                    string message = string.Format(ResourceTextUI.AgstTKIASettings_BeforeWriteConfig_AddresOutOfRange, item.nmb);
                    message.ShowErrorMsgAndSetFocus(invoker, gvTKIA, i, gcAddr, allright, GetModuleConfig(), agDevice);
                    allright = false;
                }
            }

            return allright;
        }

        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            dc.Register<AgstTKIAConfig>(DryIoc.Reuse.Scoped);
        }


        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.SettingsFromDevice, true);
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            gcTKIA.RefreshDataSource();
        }

        public void CloseControl()
        {
        }

        private void gvTKIA_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gcNmb)
            {
                // The number column always shows the visual position (row handle 0 shows "1").
                // That text is written back into nmb, with the row looked up by data-source index,
                // so the stored number follows the displayed order.
                e.DisplayText = (e.RowHandle + 1).ToString();
                if (config.TKIAconf[gvTKIA.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText)
                {
                    config.TKIAconf[gvTKIA.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
                }
            }

            // Rows whose address is 0 or 255 get the skin's DisabledText colour in every cell
            // except the address cell, which keeps normal colouring.
            if (config.TKIAconf[e.RowHandle].intAddr == 0 || config.TKIAconf[e.RowHandle].intAddr == 255)
            {
                if (e.Column != gcAddr)
                {
                    e.Appearance.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors["DisabledText"];
                }
            }
        }

        private void gvTKIA_CheckRowEnabled(object sender, RowEnabledEventArgs e)
        {
            gvTKIA.GetDataSourceRowIndex(e.RowHandle);
        }

        private void gcTKIA_Validated(object sender, EventArgs e)
        {
            // Any grid validation is reported to the config as a property change.
            config.BaseConfig_PropertyChanged();
        }

        private void AgstTKIASettings_Load(object sender, EventArgs e)
        {
            // HideTextEditor makes these cells show only their buttons. The empty editor drops all
            // buttons, and the clear editor turns its first button into a Delete button.
            rieBtnEmpty.TextEditStyle = TextEditStyles.HideTextEditor;
            rieBtnEmpty.Buttons.Clear();
            rieClrBtn.TextEditStyle = TextEditStyles.HideTextEditor;
            rieClrBtn.Buttons[0].Kind = ButtonPredefines.Delete;
            rieClrBtn.ButtonClick += rieClrBtn_ButtonClick;

            // The grid is bound to the config's list directly, so edits in the grid change
            // TKIAconf in place.
            gcTKIA.DataSource = config.TKIAconf;

        }

        private void AgstTKIASettings_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the control calls RestartUpdateControlStatus, while BeforeControlShow calls
            // StartUpdateControlStatus.
            if (!Visible)
            {
                RestartUpdateControlStatus();
            }
        }

        private void gvTKIA_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // The view row handle is mapped to a data-source index before TKIAconf is indexed.
            int handle = gvTKIA.GetDataSourceRowIndex(e.RowHandle);
            if (e.Column == gcClr)
            {
                // An address of 255 gets the button-less editor, so an already cleared row offers
                // no clear button.
                if (config.TKIAconf[handle].intAddr == 255)
                {
                    e.RepositoryItem = rieBtnEmpty;
                }
                else
                {
                    e.RepositoryItem = rieClrBtn;
                }
            }
        }

        private void rieClrBtn_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int id = gvTKIA.GetFocusedDataSourceRowIndex();
            // The cleared value is written as text in the current display format: "FF" in hex
            // mode, "255" in decimal. Afterwards the grid is refreshed and focus moves to the
            // address column.
            config.TKIAconf[id].addr = dd.Instance.formatHEX == 1 ? "FF" : "255";

            gcTKIA.RefreshDataSource();
            gvTKIA.FocusedColumn = gcAddr;
        }



        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer components container before the base control is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(AgstTKIASettings));
            gcTKIA = new GridControlCustom();
            gvTKIA = new AuxiliaryUserControl.DisableRowGridView();
            gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            gcAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            rieAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gcMode = new DevExpress.XtraGrid.Columns.GridColumn();
            gcId = new DevExpress.XtraGrid.Columns.GridColumn();
            gcStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            gcdataIn = new DevExpress.XtraGrid.Columns.GridColumn();
            gcdataOut = new DevExpress.XtraGrid.Columns.GridColumn();
            gcWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            gcClr = new DevExpress.XtraGrid.Columns.GridColumn();
            txtPeriod = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            roundPanel1 = new AuxiliaryUserControl.RoundPanel();
            behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(components);
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(gcTKIA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvTKIA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rieAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPeriod.Properties)).BeginInit();
            roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tablePanel1)).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tablePanel2)).BeginInit();
            tablePanel2.SuspendLayout();
            SuspendLayout();
            // 
            // gcTKIA
            // 
            resources.ApplyResources(gcTKIA, "gcTKIA");
            gcTKIA.MainView = gvTKIA;
            gcTKIA.Name = "gcTKIA";
            gcTKIA.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { rieAddress });
            gcTKIA.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvTKIA });
            gcTKIA.Validated += gcTKIA_Validated;
            // 
            // gvTKIA
            // 
            gvTKIA.BorderStyle = BorderStyles.NoBorder;
            gvTKIA.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcNmb, gcAddr, gcMode, gcId, gcStatus, gcdataIn, gcdataOut, gcWeight, gcClr });
            gvTKIA.GridControl = gcTKIA;
            gvTKIA.Name = "gvTKIA";
            gvTKIA.OptionsView.ShowGroupPanel = false;
            gvTKIA.OptionsView.ShowIndicator = false;
            gvTKIA.CheckRowEnabled += gvTKIA_CheckRowEnabled;
            gvTKIA.CustomDrawCell += gvTKIA_CustomDrawCell;
            gvTKIA.CustomRowCellEdit += gvTKIA_CustomRowCellEdit;
            // 
            // gcNmb
            // 
            gcNmb.AppearanceCell.Options.UseTextOptions = true;
            gcNmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcNmb, "gcNmb");
            gcNmb.FieldName = "nmb";
            gcNmb.MaxWidth = 40;
            gcNmb.Name = "gcNmb";
            gcNmb.OptionsColumn.AllowEdit = false;
            gcNmb.OptionsColumn.AllowFocus = false;
            gcNmb.OptionsColumn.AllowShowHide = false;
            gcNmb.OptionsColumn.AllowSize = false;
            gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gcNmb.OptionsColumn.ReadOnly = true;
            // 
            // gcAddr
            // 
            gcAddr.AppearanceCell.Options.UseTextOptions = true;
            gcAddr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcAddr, "gcAddr");
            gcAddr.ColumnEdit = rieAddress;
            gcAddr.DisplayFormat.FormatString = "HEX";
            gcAddr.DisplayFormat.FormatType = FormatType.Numeric;
            gcAddr.FieldName = "addr";
            gcAddr.ImageOptions.SvgImage = Resources.about;
            gcAddr.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            gcAddr.MaxWidth = 200;
            gcAddr.Name = "gcAddr";
            gcAddr.OptionsColumn.AllowShowHide = false;
            gcAddr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieAddress
            // 
            resources.ApplyResources(rieAddress, "rieAddress");
            rieAddress.Name = "rieAddress";
            // 
            // gcMode
            // 
            gcMode.AppearanceCell.Options.UseTextOptions = true;
            gcMode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcMode, "gcMode");
            gcMode.FieldName = "mode";
            gcMode.MaxWidth = 90;
            gcMode.Name = "gcMode";
            gcMode.OptionsColumn.AllowEdit = false;
            gcMode.OptionsColumn.AllowFocus = false;
            gcMode.OptionsColumn.AllowShowHide = false;
            gcMode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gcMode.OptionsColumn.ReadOnly = true;
            // 
            // gcId
            // 
            gcId.AppearanceCell.Options.UseTextOptions = true;
            gcId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcId, "gcId");
            gcId.FieldName = "iddata";
            gcId.MaxWidth = 70;
            gcId.Name = "gcId";
            gcId.OptionsColumn.AllowEdit = false;
            gcId.OptionsColumn.AllowFocus = false;
            gcId.OptionsColumn.AllowShowHide = false;
            gcId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gcId.OptionsColumn.ReadOnly = true;
            // 
            // gcStatus
            // 
            gcStatus.AppearanceCell.Options.UseTextOptions = true;
            gcStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcStatus, "gcStatus");
            gcStatus.FieldName = "status";
            gcStatus.MaxWidth = 110;
            gcStatus.Name = "gcStatus";
            gcStatus.OptionsColumn.AllowEdit = false;
            gcStatus.OptionsColumn.AllowFocus = false;
            gcStatus.OptionsColumn.AllowShowHide = false;
            gcStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gcStatus.OptionsColumn.ReadOnly = true;
            // 
            // gcdataIn
            // 
            gcdataIn.AppearanceCell.Options.UseTextOptions = true;
            gcdataIn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcdataIn, "gcdataIn");
            gcdataIn.FieldName = "countIn";
            gcdataIn.MaxWidth = 115;
            gcdataIn.Name = "gcdataIn";
            gcdataIn.OptionsColumn.AllowEdit = false;
            gcdataIn.OptionsColumn.AllowFocus = false;
            gcdataIn.OptionsColumn.AllowShowHide = false;
            gcdataIn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gcdataIn.OptionsColumn.ReadOnly = true;
            // 
            // gcdataOut
            // 
            gcdataOut.AppearanceCell.Options.UseTextOptions = true;
            gcdataOut.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcdataOut, "gcdataOut");
            gcdataOut.FieldName = "countOut";
            gcdataOut.MaxWidth = 115;
            gcdataOut.Name = "gcdataOut";
            gcdataOut.OptionsColumn.AllowEdit = false;
            gcdataOut.OptionsColumn.AllowFocus = false;
            gcdataOut.OptionsColumn.AllowShowHide = false;
            gcdataOut.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gcdataOut.OptionsColumn.ReadOnly = true;
            // 
            // gcWeight
            // 
            gcWeight.AppearanceCell.Options.UseTextOptions = true;
            gcWeight.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcWeight, "gcWeight");
            gcWeight.FieldName = "weight";
            gcWeight.MaxWidth = 70;
            gcWeight.Name = "gcWeight";
            gcWeight.OptionsColumn.AllowEdit = false;
            gcWeight.OptionsColumn.AllowFocus = false;
            gcWeight.OptionsColumn.AllowShowHide = false;
            gcWeight.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gcWeight.OptionsColumn.ReadOnly = true;
            // 
            // gcClr
            // 
            gcClr.AppearanceCell.Options.UseTextOptions = true;
            gcClr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcClr, "gcClr");
            gcClr.MaxWidth = 70;
            gcClr.Name = "gcClr";
            gcClr.OptionsColumn.AllowShowHide = false;
            gcClr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // txtPeriod
            // 
            tablePanel1.SetColumn(txtPeriod, 1);
            resources.ApplyResources(txtPeriod, "txtPeriod");
            txtPeriod.Name = "txtPeriod";
            txtPeriod.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            txtPeriod.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            txtPeriod.Properties.MaskSettings.Set("mask", "\\d+");
            tablePanel1.SetRow(txtPeriod, 0);
            // 
            // labelControl1
            // 
            tablePanel1.SetColumn(labelControl1, 0);
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            tablePanel1.SetRow(labelControl1, 0);
            // 
            // roundPanel1
            // 
            roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            tablePanel2.SetColumn(roundPanel1, 0);
            roundPanel1.Controls.Add(gcTKIA);
            resources.ApplyResources(roundPanel1, "roundPanel1");
            roundPanel1.Name = "roundPanel1";
            tablePanel2.SetRow(roundPanel1, 1);
            roundPanel1.TabStop = false;
            // 
            // tablePanel1
            // 
            resources.ApplyResources(tablePanel1, "tablePanel1");
            tablePanel2.SetColumn(tablePanel1, 0);
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            tablePanel1.Controls.Add(txtPeriod);
            tablePanel1.Controls.Add(labelControl1);
            tablePanel1.Name = "tablePanel1";
            tablePanel2.SetRow(tablePanel1, 0);
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            // 
            // tablePanel2
            // 
            tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F) });
            tablePanel2.Controls.Add(roundPanel1);
            tablePanel2.Controls.Add(tablePanel1);
            resources.ApplyResources(tablePanel2, "tablePanel2");
            tablePanel2.Name = "tablePanel2";
            tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            // 
            // AgstTKIASettings
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tablePanel2);
            Name = "AgstTKIASettings";
            Load += AgstTKIASettings_Load;
            VisibleChanged += AgstTKIASettings_VisibleChanged;
            ((System.ComponentModel.ISupportInitialize)(gcTKIA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvTKIA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rieAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtPeriod.Properties)).EndInit();
            roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tablePanel1)).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(tablePanel2)).EndInit();
            tablePanel2.ResumeLayout(false);
            tablePanel2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Grid that shows config.TKIAconf through gvTKIA; its Validated event forwards changes to
        /// the config.
        /// </summary>
        private GridControlCustom gcTKIA;
        private AuxiliaryUserControl.DisableRowGridView gvTKIA;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcAddr;
        private DevExpress.XtraGrid.Columns.GridColumn gcMode;
        private DevExpress.XtraGrid.Columns.GridColumn gcId;
        private DevExpress.XtraGrid.Columns.GridColumn gcStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcdataIn;
        private DevExpress.XtraGrid.Columns.GridColumn gcdataOut;
        private DevExpress.XtraGrid.Columns.GridColumn gcWeight;
        private DevExpress.XtraEditors.TextEdit txtPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// gcClr has no FieldName, so it is unbound and holds only the per-row button editor chosen
        /// in gvTKIA_CustomRowCellEdit.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcClr;
        /// <summary>
        /// Address cell editor; its mask is replaced in ConfigReaded to match hex or decimal entry.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieAddress;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private AuxiliaryUserControl.RoundPanel roundPanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
    }
}
