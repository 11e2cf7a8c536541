/*
 * Settings panel that shows an indoor tag module config and writes user edits back into it. It
 * binds a check box, two lookups and a spin editor to properties of the injected
 * AgstIndoorTagConfig. Reading, writing and parsing device commands are all handed to that config;
 * after each parse the panel notifies the config and rebinds its controls. The constructor builds
 * the layout and the tree item. Load fills the lookups, and the filter size editor is enabled or
 * disabled by the selected filter mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using DryIoc;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Configs.AGST.IndoorTagConfig;
using GSMConf.Configs.AGST.ModuleUwb;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using Microsoft.Extensions.Logging;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-indoor_tag")]
    public class AgstIndoorTagSettings : BaseControl, IModuleControl
    {
	    private readonly AgstIndoorTagConfig _config;
	    private System.ComponentModel.IContainer components;
	    private DevExpress.XtraEditors.CheckEdit cheUwbNav;
	    private DevExpress.XtraEditors.LabelControl labelControl1;
	    private DevExpress.XtraEditors.LabelControl labelControl6;
	    private DevExpress.XtraEditors.LookUpEdit lueUwbChanelType;
	    private DevExpress.XtraEditors.LabelControl labelControl3;
	    private DevExpress.XtraEditors.LabelControl labelControl4;
	    private DevExpress.XtraEditors.LookUpEdit lueNavigationFilterMode;
	    private GSMConf.CustomControl.SpinEditCustom secNavigationFilterSize;
	    private DevExpress.Utils.Layout.TablePanel tablePanel1;
	    private DevExpress.XtraEditors.GroupControl groupControl1;
	    private DevExpress.Utils.Layout.TablePanel tablePanel3;
	    public ModuleTreeItem treeNode { get; }
        public BaseConfig MainConfig => _config;
        public int version { get; } = 1;

		public AgstIndoorTagSettings(IAGDevice agDevice, ILogger<AgstIndoorTagSettings> baseLogger, AgstIndoorTagConfig config, AppConfig appConfig) 
            : base (agDevice, baseLogger, appConfig)
        {
	        _config = config;
			InitializeComponent();

			// If the class has no ControlId attribute, the tree item id falls back to the type
			// name, "AgstIndoorTagSettings".
			var attr = GetType().GetCustomAttribute<ControlIdAttribute>();
			var id = attr != null ? attr.id : GetType().Name;

			treeNode = new ModuleTreeItem() { caption = ResourceTextUI.AgstIndoorSettings_Tab, id = id, control = this };
        }

        private void AgstIndoorTagSettings_Load(object sender, EventArgs e)
        {
	        // Lookup items are built from the enum values, and each lookup is tied to its config
	        // property by name.
	        LookUpEditExtention.InitLookUp(ref lueUwbChanelType, EnumHelper.GetLueDataList<UwbChannelType, int>(false, false).ToArray(), null, parrent: _config, name: nameof(_config.UwbChannel));
	        LookUpEditExtention.InitLookUp(ref lueNavigationFilterMode, EnumHelper.GetLueDataList<NavigationFilterType, int>(false, false).ToArray(), null, parrent: _config, name: nameof(_config.NavigationFilterMode));

			// HasFlag means any device type that includes the AGST_PRO bit keeps the check box
			// visible. It stays bound in UpdateDataSource even when hidden.
			if (!agDevice.TypeDevevice.HasFlag(TypeDevevice.AGST_PRO))
				cheUwbNav.Visible = false;

        }
        #region Implementation of IModuleControl
        public void BeforeControlShow()
        {
	        // The config is notified before rebinding, so the controls read the current values.
	        _config.NotifyConfigChanged();
			StartUpdateControlStatus();
	        UpdateDataSource();
        }

        public bool BeforeWriteConfig()
        {
	        return true;
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
		{
			// StatusConfigReaded below runs the same three steps for status replies.
			_config.ParseCommandReplies(commands, false);
			_config.NotifyConfigChanged();
			UpdateDataSource();
        }
		public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
		{
			_config.ParseCommandReplies(commands, false);
			_config.NotifyConfigChanged();
			UpdateDataSource();
		}
		/// <summary>
		/// Scoped reuse gives one AgstIndoorTagConfig per DryIoc scope, and that instance is what
		/// the constructor receives.
		/// </summary>
		public static void RegisterInterfaces(DryIoc.Container dc)
		{
			dc.Register<AgstIndoorTagConfig>(Reuse.Scoped);
		}

		/// <summary>
		/// Status reads differ from GetReadCommands in two ways: the from-file flag comes from the
		/// device's own read type, and the last argument is true.
		/// </summary>
		public override IEnumerable<CommandEntry> GetStatusCommands() => _config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.FromFile, true);
		/// <summary>
		/// Only full writes are supported; asking for a difference list throws.
		/// </summary>
		public IEnumerable<CommandEntry> GetDifferentConfig() => throw new NotSupportedException();
		public IEnumerable<CommandEntry> GetFullConfig(bool isProfile) => _config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
		public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType) =>
			_config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.FromFile, false);

        #endregion

        private void UpdateDataSource()
        {
			ControlHelper.SetDataSource(cheUwbNav, _config, nameof(_config.IsUwbNav), false);
			ControlHelper.SetDataSource(lueUwbChanelType, _config, nameof(_config.UwbChannel));
			ControlHelper.SetDataSource(lueNavigationFilterMode, _config, nameof(_config.NavigationFilterMode));
			ControlHelper.SetDataSource(secNavigationFilterSize, _config, nameof(_config.NavigationFilterSize));
			// This runs after binding so the enabled state matches the mode that was just loaded.
			UpdateTypeFilterMode();

		}

        private void lueNavigationFilterMode_EditValueChanged(object sender, EventArgs e)
        {
	        // BeginInvoke queues the update to run after the current edit event finishes. The
	        // handler then reads the mode from _config rather than from the editor.
	        BeginInvoke(new Action(UpdateTypeFilterMode));
        }

        private void UpdateTypeFilterMode()
        {
	        // With filter mode Off the size spin and its label are disabled; the stored size in
	        // _config is left unchanged.
	        secNavigationFilterSize.Enabled = labelControl4.Enabled = _config.NavigationFilterMode != (int)NavigationFilterType.Off;
        }

        public void CloseControl()
        {
			
        }

        protected override void Dispose(bool disposing)
        {
	        // The designer components are released only on an explicit Dispose, not from a
	        // finalizer.
	        if (disposing && (components != null))
	        {
		        components.Dispose();
	        }
	        base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a four-row table inside a group. The filter size spin accepts whole numbers from
        /// 1 to 20.
        /// </summary>
        private void InitializeComponent()
        {
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstIndoorTagSettings));
	        this.cheUwbNav = new DevExpress.XtraEditors.CheckEdit();
	        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
	        this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
	        this.lueUwbChanelType = new DevExpress.XtraEditors.LookUpEdit();
	        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
	        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
	        this.lueNavigationFilterMode = new DevExpress.XtraEditors.LookUpEdit();
	        this.secNavigationFilterSize = new GSMConf.CustomControl.SpinEditCustom();
	        this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
	        this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
	        this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
	        ((System.ComponentModel.ISupportInitialize)(this.cheUwbNav.Properties)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.lueUwbChanelType.Properties)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.lueNavigationFilterMode.Properties)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.secNavigationFilterSize.Properties)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
	        this.groupControl1.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
	        this.tablePanel1.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
	        this.tablePanel3.SuspendLayout();
	        this.SuspendLayout();
	        // 
	        // cheUwbNav
	        // 
	        this.tablePanel1.SetColumn(this.cheUwbNav, 1);
	        resources.ApplyResources(this.cheUwbNav, "cheUwbNav");
	        this.cheUwbNav.Name = "cheUwbNav";
	        this.cheUwbNav.Properties.AutoWidth = true;
	        this.cheUwbNav.Properties.Caption = resources.GetString("cheUwbNav.Properties.Caption");
	        this.tablePanel1.SetRow(this.cheUwbNav, 0);
	        // 
	        // labelControl1
	        // 
	        this.tablePanel1.SetColumn(this.labelControl1, 0);
	        resources.ApplyResources(this.labelControl1, "labelControl1");
	        this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
	        this.labelControl1.ImageOptions.SvgImage = Resources.about;
	        this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
	        this.labelControl1.Name = "labelControl1";
	        this.tablePanel1.SetRow(this.labelControl1, 0);
	        // 
	        // labelControl6
	        // 
	        this.tablePanel1.SetColumn(this.labelControl6, 0);
	        resources.ApplyResources(this.labelControl6, "labelControl6");
	        this.labelControl6.Name = "labelControl6";
	        this.tablePanel1.SetRow(this.labelControl6, 1);
	        // 
	        // lueUwbChanelType
	        // 
	        this.tablePanel1.SetColumn(this.lueUwbChanelType, 1);
	        resources.ApplyResources(this.lueUwbChanelType, "lueUwbChanelType");
	        this.lueUwbChanelType.Name = "lueUwbChanelType";
	        this.lueUwbChanelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueUwbChanelType.Properties.Buttons"))))});
	        this.tablePanel1.SetRow(this.lueUwbChanelType, 1);
	        // 
	        // labelControl3
	        // 
	        this.tablePanel1.SetColumn(this.labelControl3, 0);
	        resources.ApplyResources(this.labelControl3, "labelControl3");
	        this.labelControl3.Name = "labelControl3";
	        this.tablePanel1.SetRow(this.labelControl3, 2);
	        // 
	        // labelControl4
	        // 
	        this.tablePanel1.SetColumn(this.labelControl4, 0);
	        resources.ApplyResources(this.labelControl4, "labelControl4");
	        this.labelControl4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
	        this.labelControl4.ImageOptions.SvgImage = Resources.about;
	        this.labelControl4.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
	        this.labelControl4.Name = "labelControl4";
	        this.tablePanel1.SetRow(this.labelControl4, 3);
	        // 
	        // lueNavigationFilterMode
	        // 
	        this.tablePanel1.SetColumn(this.lueNavigationFilterMode, 1);
	        resources.ApplyResources(this.lueNavigationFilterMode, "lueNavigationFilterMode");
	        this.lueNavigationFilterMode.Name = "lueNavigationFilterMode";
	        this.lueNavigationFilterMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueNavigationFilterMode.Properties.Buttons"))))});
	        this.tablePanel1.SetRow(this.lueNavigationFilterMode, 2);
	        this.lueNavigationFilterMode.EditValueChanged += new System.EventHandler(this.lueNavigationFilterMode_EditValueChanged);
	        // 
	        // secNavigationFilterSize
	        // 
	        this.tablePanel1.SetColumn(this.secNavigationFilterSize, 1);
	        resources.ApplyResources(this.secNavigationFilterSize, "secNavigationFilterSize");
	        this.secNavigationFilterSize.Name = "secNavigationFilterSize";
	        this.secNavigationFilterSize.Properties.Appearance.Options.UseTextOptions = true;
	        this.secNavigationFilterSize.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
	        this.secNavigationFilterSize.Properties.IsFloatValue = false;
	        this.secNavigationFilterSize.Properties.MaskSettings.Set("mask", "N00");
	        this.secNavigationFilterSize.Properties.MaxValue = new decimal(new int[] { 20, 0, 0, 0 });
	        this.secNavigationFilterSize.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
	        this.tablePanel1.SetRow(this.secNavigationFilterSize, 3);
	        // 
	        // groupControl1
	        // 
	        resources.ApplyResources(this.groupControl1, "groupControl1");
	        this.tablePanel3.SetColumn(this.groupControl1, 0);
	        this.groupControl1.Controls.Add(this.tablePanel1);
	        this.groupControl1.Name = "groupControl1";
	        this.tablePanel3.SetRow(this.groupControl1, 0);
	        // 
	        // tablePanel1
	        // 
	        resources.ApplyResources(this.tablePanel1, "tablePanel1");
	        this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
		        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25.06F),
		        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 34.94F)});
	        this.tablePanel1.Controls.Add(this.secNavigationFilterSize);
	        this.tablePanel1.Controls.Add(this.lueNavigationFilterMode);
	        this.tablePanel1.Controls.Add(this.labelControl3);
	        this.tablePanel1.Controls.Add(this.labelControl1);
	        this.tablePanel1.Controls.Add(this.labelControl4);
	        this.tablePanel1.Controls.Add(this.cheUwbNav);
	        this.tablePanel1.Controls.Add(this.labelControl6);
	        this.tablePanel1.Controls.Add(this.lueUwbChanelType);
	        this.tablePanel1.Name = "tablePanel1";
	        this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
		        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
		        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
		        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
		        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
	        // 
	        // tablePanel3
	        // 
	        resources.ApplyResources(this.tablePanel3, "tablePanel3");
	        this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
		        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 35.9F),
		        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 24.1F)});
	        this.tablePanel3.Controls.Add(this.groupControl1);
	        this.tablePanel3.Name = "tablePanel3";
	        this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
		        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
		        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
	        // 
	        // AgstIndoorTagSettings
	        // 
	        resources.ApplyResources(this, "$this");
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	        this.Controls.Add(this.tablePanel3);
	        this.Name = "AgstIndoorTagSettings";
	        this.Load += new System.EventHandler(this.AgstIndoorTagSettings_Load);
	        ((System.ComponentModel.ISupportInitialize)(this.cheUwbNav.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.lueUwbChanelType.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.lueNavigationFilterMode.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.secNavigationFilterSize.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
	        this.groupControl1.ResumeLayout(false);
	        this.groupControl1.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
	        this.tablePanel1.ResumeLayout(false);
	        this.tablePanel1.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
	        this.tablePanel3.ResumeLayout(false);
	        this.tablePanel3.PerformLayout();
	        this.ResumeLayout(false);
	        this.PerformLayout();
        }
    }
}
