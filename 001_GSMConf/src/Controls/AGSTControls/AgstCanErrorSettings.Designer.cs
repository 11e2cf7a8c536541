using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Layout;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using GSMConf.CustomControl;

namespace GSMConf.Controls.AGSTControls
{
    partial class AgstCanErrorSettings
    {
        private System.ComponentModel.IContainer components;

        private BehaviorManager behaviorManager1;
        private TextEdit txtVin;
        private TextEdit txtNmbEngine;
        private SimpleButton btnVin;
        private SimpleButton btnNmbEngine;
        private SimpleButton btnDM2;
        private SimpleButton btnVSH;
        private SimpleButton btnFF;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private GroupControl groupControl1;
        private ComboBoxEdit cmbCan;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private System.Windows.Forms.BindingSource agstCanErrorConfigBindingSource;
        private DataLayoutControlCustom dataLayoutControlCustom1;

        private TablePanel tpMain;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private GSMConf.CustomControl.AxuliaryControl.CustomGridCan gcGridErrors;
        private GSMConf.CustomControl.GridViewCustom gvErrors;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcSPN;
        private DevExpress.XtraGrid.Columns.GridColumn gcFMI;
        private DevExpress.XtraGrid.Columns.GridColumn gcMil;
        private DevExpress.XtraGrid.Columns.GridColumn gcRSL;
        private DevExpress.XtraGrid.Columns.GridColumn gcAWL;
        private DevExpress.XtraGrid.Columns.GridColumn gcPL;
        private DevExpress.XtraGrid.Columns.GridColumn gcMILf;
        private DevExpress.XtraGrid.Columns.GridColumn gcAWLf;
        private DevExpress.XtraGrid.Columns.GridColumn gcRSLf;
        private DevExpress.XtraGrid.Columns.GridColumn gcPLf;
        private DevExpress.XtraGrid.Columns.GridColumn gcCanNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcCounter;
        private DevExpress.XtraGrid.Columns.GridColumn gcType;
        private DevExpress.XtraGrid.Columns.GridColumn gcConvertSPN;
        private DevExpress.XtraGrid.Columns.GridColumn gcAddres;
        private DevExpress.XtraEditors.CheckEdit IsCanExtCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsCanErSaveCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsCanExt;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsCanErSave;
        private GridViewCustom gridView1;
        private TablePanel tablePanel2;
        private TablePanel tablePanel3;
        private TablePanel tablePanel5;
        private TablePanel tablePanel4;
        private EmptySpaceItem emptySpaceItem1;
        private CustomControl.ToolTipControllerCustom toolTipControllerCustom1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstCanErrorSettings));
            this.behaviorManager1 = new BehaviorManager(this.components);
            this.txtVin = new TextEdit();
            this.txtNmbEngine = new TextEdit();
            this.btnVin = new SimpleButton();
            this.btnNmbEngine = new SimpleButton();
            this.btnDM2 = new SimpleButton();
            this.btnVSH = new SimpleButton();
            this.btnFF = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.groupControl1 = new GroupControl();
            this.tablePanel5 = new TablePanel();
            this.tablePanel4 = new TablePanel();
            this.tablePanel3 = new TablePanel();
            this.labelControl4 = new LabelControl();
            this.tablePanel2 = new TablePanel();
            this.labelControl3 = new LabelControl();
            this.cmbCan = new ComboBoxEdit();
            this.agstCanErrorConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataLayoutControlCustom1 = new DataLayoutControlCustom();
            this.IsCanExtCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsCanErSaveCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForIsCanExt = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsCanErSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.gcGridErrors = new GSMConf.CustomControl.AxuliaryControl.CustomGridCan();
            this.gvErrors = new GSMConf.CustomControl.GridViewCustom();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSPN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFMI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRSL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAWL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMILf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAWLf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRSLf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPLf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCanNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCounter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcConvertSPN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAddres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new GSMConf.CustomControl.GridViewCustom();
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNmbEngine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).BeginInit();
            this.tablePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).BeginInit();
            this.tablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agstCanErrorConfigBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlCustom1)).BeginInit();
            this.dataLayoutControlCustom1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IsCanExtCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCanErSaveCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsCanExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsCanErSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGridErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtVin
            // 
            this.tablePanel2.SetColumn(this.txtVin, 1);
            resources.ApplyResources(this.txtVin, "txtVin");
            this.txtVin.Name = "txtVin";
            this.txtVin.Properties.ReadOnly = true;
            this.txtVin.Properties.UseReadOnlyAppearance = false;
            this.tablePanel2.SetRow(this.txtVin, 1);
            // 
            // txtNmbEngine
            // 
            this.tablePanel2.SetColumn(this.txtNmbEngine, 1);
            resources.ApplyResources(this.txtNmbEngine, "txtNmbEngine");
            this.txtNmbEngine.Name = "txtNmbEngine";
            this.txtNmbEngine.Properties.ReadOnly = true;
            this.txtNmbEngine.Properties.UseReadOnlyAppearance = false;
            this.tablePanel2.SetRow(this.txtNmbEngine, 2);
            // 
            // btnVin
            // 
            this.tablePanel2.SetColumn(this.btnVin, 2);
            resources.ApplyResources(this.btnVin, "btnVin");
            this.btnVin.Name = "btnVin";
            this.tablePanel2.SetRow(this.btnVin, 1);
            this.btnVin.Click += new System.EventHandler(this.btnVIn_Click);
            // 
            // btnNmbEngine
            // 
            this.tablePanel2.SetColumn(this.btnNmbEngine, 2);
            resources.ApplyResources(this.btnNmbEngine, "btnNmbEngine");
            this.btnNmbEngine.Name = "btnNmbEngine";
            this.tablePanel2.SetRow(this.btnNmbEngine, 2);
            this.btnNmbEngine.Click += new System.EventHandler(this.btnNmbEngine_Click);
            // 
            // btnDM2
            // 
            this.btnDM2.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this.btnDM2, "btnDM2");
            this.tablePanel4.SetColumn(this.btnDM2, 0);
            this.btnDM2.Name = "btnDM2";
            this.tablePanel4.SetRow(this.btnDM2, 0);
            this.btnDM2.Click += new System.EventHandler(this.brnDM2_Click);
            // 
            // btnVSH
            // 
            resources.ApplyResources(this.btnVSH, "btnVSH");
            this.tablePanel4.SetColumn(this.btnVSH, 0);
            this.btnVSH.Name = "btnVSH";
            this.tablePanel4.SetRow(this.btnVSH, 2);
            this.btnVSH.Click += new System.EventHandler(this.btnVSH_Click);
            // 
            // btnFF
            // 
            resources.ApplyResources(this.btnFF, "btnFF");
            this.btnFF.AutoWidthInLayoutControl = true;
            this.tablePanel4.SetColumn(this.btnFF, 0);
            this.btnFF.Name = "btnFF";
            this.tablePanel4.SetRow(this.btnFF, 1);
            this.btnFF.Click += new System.EventHandler(this.btnFF_Click);
            // 
            // labelControl1
            // 
            this.tablePanel2.SetColumn(this.labelControl1, 0);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.tablePanel2.SetRow(this.labelControl1, 1);
            // 
            // labelControl2
            // 
            this.tablePanel2.SetColumn(this.labelControl2, 0);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.tablePanel2.SetRow(this.labelControl2, 2);
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.tpMain.SetColumn(this.groupControl1, 0);
            this.groupControl1.Controls.Add(this.tablePanel5);
            this.groupControl1.Name = "groupControl1";
            this.tpMain.SetRow(this.groupControl1, 1);
            // 
            // tablePanel5
            // 
            resources.ApplyResources(this.tablePanel5, "tablePanel5");
            this.tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 30.62F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 29.38F)});
            this.tablePanel5.Controls.Add(this.tablePanel4);
            this.tablePanel5.Controls.Add(this.tablePanel3);
            this.tablePanel5.Name = "tablePanel5";
            this.tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tablePanel4
            // 
            resources.ApplyResources(this.tablePanel4, "tablePanel4");
            this.tablePanel5.SetColumn(this.tablePanel4, 2);
            this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tablePanel4.Controls.Add(this.btnVSH);
            this.tablePanel4.Controls.Add(this.btnDM2);
            this.tablePanel4.Controls.Add(this.btnFF);
            this.tablePanel4.Name = "tablePanel4";
            this.tablePanel5.SetRow(this.tablePanel4, 0);
            this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            // 
            // tablePanel3
            // 
            resources.ApplyResources(this.tablePanel3, "tablePanel3");
            this.tablePanel5.SetColumn(this.tablePanel3, 0);
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tablePanel3.Controls.Add(this.labelControl4);
            this.tablePanel3.Controls.Add(this.tablePanel2);
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel5.SetRow(this.tablePanel3, 0);
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 66F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.tablePanel3.SetColumn(this.labelControl4, 0);
            this.labelControl4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl4.ImageOptions.SvgImage")));
            this.labelControl4.Name = "labelControl4";
            this.tablePanel3.SetRow(this.labelControl4, 1);
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel3.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tablePanel2.Controls.Add(this.labelControl3);
            this.tablePanel2.Controls.Add(this.btnNmbEngine);
            this.tablePanel2.Controls.Add(this.btnVin);
            this.tablePanel2.Controls.Add(this.txtNmbEngine);
            this.tablePanel2.Controls.Add(this.cmbCan);
            this.tablePanel2.Controls.Add(this.txtVin);
            this.tablePanel2.Controls.Add(this.labelControl1);
            this.tablePanel2.Controls.Add(this.labelControl2);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel3.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // labelControl3
            // 
            this.tablePanel2.SetColumn(this.labelControl3, 0);
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.tablePanel2.SetRow(this.labelControl3, 0);
            // 
            // cmbCan
            // 
            this.tablePanel2.SetColumn(this.cmbCan, 1);
            resources.ApplyResources(this.cmbCan, "cmbCan");
            this.cmbCan.Name = "cmbCan";
            this.cmbCan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbCan.Properties.Buttons"))))});
            this.tablePanel2.SetRow(this.cmbCan, 0);
            // 
            // agstCanErrorConfigBindingSource
            // 
            this.agstCanErrorConfigBindingSource.DataSource = typeof(GSMConf.Configs.AGST.AgstCanErrorConfig);
            // 
            // dataLayoutControlCustom1
            // 
            this.tpMain.SetColumn(this.dataLayoutControlCustom1, 0);
            this.dataLayoutControlCustom1.Controls.Add(this.IsCanExtCheckEdit);
            this.dataLayoutControlCustom1.Controls.Add(this.IsCanErSaveCheckEdit);
            this.dataLayoutControlCustom1.DataSource = this.agstCanErrorConfigBindingSource;
            resources.ApplyResources(this.dataLayoutControlCustom1, "dataLayoutControlCustom1");
            this.dataLayoutControlCustom1.Name = "dataLayoutControlCustom1";
            this.dataLayoutControlCustom1.Root = this.Root;
            this.tpMain.SetRow(this.dataLayoutControlCustom1, 0);
            this.dataLayoutControlCustom1.ToolTipController = this.toolTipControllerCustom1;
            // 
            // IsCanExtCheckEdit
            // 
            this.IsCanExtCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstCanErrorConfigBindingSource, "IsCanExt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.IsCanExtCheckEdit, "IsCanExtCheckEdit");
            this.IsCanExtCheckEdit.Name = "IsCanExtCheckEdit";
            this.IsCanExtCheckEdit.Properties.Caption = resources.GetString("IsCanExtCheckEdit.Properties.Caption");
            this.IsCanExtCheckEdit.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)resources.GetObject("IsCanExtCheckEdit.Properties.GlyphAlignment");
            this.IsCanExtCheckEdit.StyleController = this.dataLayoutControlCustom1;
            // 
            // IsCanErSaveCheckEdit
            // 
            this.IsCanErSaveCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstCanErrorConfigBindingSource, "IsCanErSave", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.IsCanErSaveCheckEdit, "IsCanErSaveCheckEdit");
            this.IsCanErSaveCheckEdit.Name = "IsCanErSaveCheckEdit";
            this.IsCanErSaveCheckEdit.Properties.Caption = resources.GetString("IsCanErSaveCheckEdit.Properties.Caption");
            this.IsCanErSaveCheckEdit.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)resources.GetObject("IsCanErSaveCheckEdit.Properties.GlyphAlignment");
            this.IsCanErSaveCheckEdit.StyleController = this.dataLayoutControlCustom1;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(493, 28);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIsCanExt,
            this.ItemForIsCanErSave,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(493, 28);
            // 
            // ItemForIsCanExt
            // 
            this.ItemForIsCanExt.Control = this.IsCanExtCheckEdit;
            this.ItemForIsCanExt.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.ItemForIsCanExt.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.ItemForIsCanExt.Location = new System.Drawing.Point(254, 0);
            this.ItemForIsCanExt.Name = "ItemForIsCanExt";
            this.ItemForIsCanExt.OptionsToolTip.ToolTip = resources.GetString("resource.ToolTip");
            this.ItemForIsCanExt.Size = new System.Drawing.Size(239, 28);
            resources.ApplyResources(this.ItemForIsCanExt, "ItemForIsCanExt");
            this.ItemForIsCanExt.TextSize = new System.Drawing.Size(195, 13);
            // 
            // ItemForIsCanErSave
            // 
            this.ItemForIsCanErSave.Control = this.IsCanErSaveCheckEdit;
            this.ItemForIsCanErSave.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.ItemForIsCanErSave.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.ItemForIsCanErSave.Location = new System.Drawing.Point(0, 0);
            this.ItemForIsCanErSave.Name = "ItemForIsCanErSave";
            this.ItemForIsCanErSave.OptionsToolTip.ToolTip = resources.GetString("resource.ToolTip1");
            this.ItemForIsCanErSave.Size = new System.Drawing.Size(239, 28);
            resources.ApplyResources(this.ItemForIsCanErSave, "ItemForIsCanErSave");
            this.ItemForIsCanErSave.TextSize = new System.Drawing.Size(195, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(239, 0);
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
            this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            this.tpMain.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcGridErrors);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tpMain.SetRow(this.roundPanel1, 2);
            this.roundPanel1.TabStop = false;
            // 
            // gcGridErrors
            // 
            resources.ApplyResources(this.gcGridErrors, "gcGridErrors");
            this.gcGridErrors.MainView = this.gvErrors;
            this.gcGridErrors.Name = "gcGridErrors";
            this.gcGridErrors.ToolTipController = this.toolTipControllerCustom1;
            this.gcGridErrors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvErrors,
            this.gridView1});
            // 
            // gvErrors
            // 
            this.gvErrors.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvErrors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcSPN,
            this.gcFMI,
            this.gcMil,
            this.gcRSL,
            this.gcAWL,
            this.gcPL,
            this.gcMILf,
            this.gcAWLf,
            this.gcRSLf,
            this.gcPLf,
            this.gcCanNmb,
            this.gcCounter,
            this.gcType,
            this.gcConvertSPN,
            this.gcAddres});
            this.gvErrors.GridControl = this.gcGridErrors;
            this.gvErrors.Name = "gvErrors";
            this.gvErrors.OptionsCustomization.AllowFilter = false;
            this.gvErrors.OptionsMenu.EnableColumnMenu = false;
            this.gvErrors.OptionsMenu.EnableFooterMenu = false;
            this.gvErrors.OptionsSelection.MultiSelect = true;
            this.gvErrors.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvErrors.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            // 
            // gcNmb
            // 
            this.gcNmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcNmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNmb, "gcNmb");
            this.gcNmb.FieldName = "nmb";
            this.gcNmb.MaxWidth = 60;
            this.gcNmb.MinWidth = 55;
            this.gcNmb.Name = "gcNmb";
            this.gcNmb.OptionsColumn.AllowShowHide = false;
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcNmb.OptionsColumn.ReadOnly = true;
            this.gcNmb.OptionsFilter.AllowFilter = false;
            // 
            // gcSPN
            // 
            this.gcSPN.AppearanceCell.Options.UseTextOptions = true;
            this.gcSPN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcSPN, "gcSPN");
            this.gcSPN.FieldName = "SPN";
            this.gcSPN.MinWidth = 40;
            this.gcSPN.Name = "gcSPN";
            this.gcSPN.OptionsColumn.AllowShowHide = false;
            this.gcSPN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcSPN.OptionsColumn.ReadOnly = true;
            this.gcSPN.OptionsFilter.AllowFilter = false;
            // 
            // gcFMI
            // 
            this.gcFMI.AppearanceCell.Options.UseTextOptions = true;
            this.gcFMI.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcFMI, "gcFMI");
            this.gcFMI.FieldName = "FMI";
            this.gcFMI.MinWidth = 40;
            this.gcFMI.Name = "gcFMI";
            this.gcFMI.OptionsColumn.AllowShowHide = false;
            this.gcFMI.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcFMI.OptionsColumn.ReadOnly = true;
            this.gcFMI.OptionsFilter.AllowFilter = false;
            // 
            // gcMil
            // 
            this.gcMil.AppearanceCell.Options.UseTextOptions = true;
            this.gcMil.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcMil, "gcMil");
            this.gcMil.FieldName = "MIL";
            this.gcMil.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.gcMil.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcMil.MinWidth = 80;
            this.gcMil.Name = "gcMil";
            this.gcMil.OptionsColumn.AllowShowHide = false;
            this.gcMil.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcMil.OptionsColumn.ReadOnly = true;
            this.gcMil.OptionsFilter.AllowFilter = false;
            // 
            // gcRSL
            // 
            this.gcRSL.AppearanceCell.Options.UseTextOptions = true;
            this.gcRSL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcRSL, "gcRSL");
            this.gcRSL.FieldName = "RSL";
            this.gcRSL.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.gcRSL.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcRSL.MinWidth = 80;
            this.gcRSL.Name = "gcRSL";
            this.gcRSL.OptionsColumn.AllowShowHide = false;
            this.gcRSL.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcRSL.OptionsColumn.ReadOnly = true;
            this.gcRSL.OptionsFilter.AllowFilter = false;
            // 
            // gcAWL
            // 
            this.gcAWL.AppearanceCell.Options.UseTextOptions = true;
            this.gcAWL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcAWL, "gcAWL");
            this.gcAWL.FieldName = "AWL";
            this.gcAWL.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.gcAWL.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcAWL.MinWidth = 80;
            this.gcAWL.Name = "gcAWL";
            this.gcAWL.OptionsColumn.AllowShowHide = false;
            this.gcAWL.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcAWL.OptionsColumn.ReadOnly = true;
            this.gcAWL.OptionsFilter.AllowFilter = false;
            // 
            // gcPL
            // 
            this.gcPL.AppearanceCell.Options.UseTextOptions = true;
            this.gcPL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcPL, "gcPL");
            this.gcPL.FieldName = "PL";
            this.gcPL.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.gcPL.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcPL.MinWidth = 80;
            this.gcPL.Name = "gcPL";
            this.gcPL.OptionsColumn.AllowShowHide = false;
            this.gcPL.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcPL.OptionsColumn.ReadOnly = true;
            this.gcPL.OptionsFilter.AllowFilter = false;
            // 
            // gcMILf
            // 
            this.gcMILf.AppearanceCell.Options.UseTextOptions = true;
            this.gcMILf.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcMILf, "gcMILf");
            this.gcMILf.FieldName = "MILf";
            this.gcMILf.MinWidth = 90;
            this.gcMILf.Name = "gcMILf";
            this.gcMILf.OptionsColumn.AllowShowHide = false;
            this.gcMILf.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcMILf.OptionsColumn.ReadOnly = true;
            this.gcMILf.OptionsFilter.AllowFilter = false;
            // 
            // gcAWLf
            // 
            this.gcAWLf.AppearanceCell.Options.UseTextOptions = true;
            this.gcAWLf.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcAWLf, "gcAWLf");
            this.gcAWLf.FieldName = "AWLf";
            this.gcAWLf.MinWidth = 90;
            this.gcAWLf.Name = "gcAWLf";
            this.gcAWLf.OptionsColumn.AllowShowHide = false;
            this.gcAWLf.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcAWLf.OptionsColumn.ReadOnly = true;
            this.gcAWLf.OptionsFilter.AllowFilter = false;
            // 
            // gcRSLf
            // 
            this.gcRSLf.AppearanceCell.Options.UseTextOptions = true;
            this.gcRSLf.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcRSLf, "gcRSLf");
            this.gcRSLf.FieldName = "RSLf";
            this.gcRSLf.MinWidth = 90;
            this.gcRSLf.Name = "gcRSLf";
            this.gcRSLf.OptionsColumn.AllowShowHide = false;
            this.gcRSLf.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcRSLf.OptionsColumn.ReadOnly = true;
            this.gcRSLf.OptionsFilter.AllowFilter = false;
            // 
            // gcPLf
            // 
            this.gcPLf.AppearanceCell.Options.UseTextOptions = true;
            this.gcPLf.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcPLf, "gcPLf");
            this.gcPLf.FieldName = "PLf";
            this.gcPLf.MinWidth = 90;
            this.gcPLf.Name = "gcPLf";
            this.gcPLf.OptionsColumn.AllowShowHide = false;
            this.gcPLf.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcPLf.OptionsColumn.ReadOnly = true;
            this.gcPLf.OptionsFilter.AllowFilter = false;
            // 
            // gcCanNmb
            // 
            this.gcCanNmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcCanNmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCanNmb, "gcCanNmb");
            this.gcCanNmb.FieldName = "canNmb";
            this.gcCanNmb.MinWidth = 70;
            this.gcCanNmb.Name = "gcCanNmb";
            this.gcCanNmb.OptionsColumn.AllowShowHide = false;
            this.gcCanNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcCanNmb.OptionsColumn.ReadOnly = true;
            this.gcCanNmb.OptionsFilter.AllowFilter = false;
            // 
            // gcCounter
            // 
            this.gcCounter.AppearanceCell.Options.UseTextOptions = true;
            this.gcCounter.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCounter, "gcCounter");
            this.gcCounter.FieldName = "counter";
            this.gcCounter.MinWidth = 55;
            this.gcCounter.Name = "gcCounter";
            this.gcCounter.OptionsColumn.AllowShowHide = false;
            this.gcCounter.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcCounter.OptionsColumn.ReadOnly = true;
            this.gcCounter.OptionsFilter.AllowFilter = false;
            // 
            // gcType
            // 
            this.gcType.AppearanceCell.Options.UseTextOptions = true;
            this.gcType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcType, "gcType");
            this.gcType.FieldName = "typeErorr";
            this.gcType.MinWidth = 80;
            this.gcType.Name = "gcType";
            this.gcType.OptionsColumn.AllowShowHide = false;
            this.gcType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcType.OptionsColumn.ReadOnly = true;
            this.gcType.OptionsFilter.AllowFilter = false;
            // 
            // gcConvertSPN
            // 
            this.gcConvertSPN.AppearanceCell.Options.UseTextOptions = true;
            this.gcConvertSPN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcConvertSPN, "gcConvertSPN");
            this.gcConvertSPN.FieldName = "convertSPN";
            this.gcConvertSPN.MinWidth = 120;
            this.gcConvertSPN.Name = "gcConvertSPN";
            this.gcConvertSPN.OptionsColumn.AllowShowHide = false;
            this.gcConvertSPN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcConvertSPN.OptionsColumn.ReadOnly = true;
            this.gcConvertSPN.OptionsFilter.AllowFilter = false;
            // 
            // gcAddres
            // 
            this.gcAddres.AppearanceCell.Options.UseTextOptions = true;
            this.gcAddres.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcAddres, "gcAddres");
            this.gcAddres.FieldName = "address";
            this.gcAddres.MinWidth = 50;
            this.gcAddres.Name = "gcAddres";
            this.gcAddres.OptionsColumn.AllowShowHide = false;
            this.gcAddres.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcAddres.OptionsFilter.AllowFilter = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcGridErrors;
            this.gridView1.Name = "gridView1";
            // 
            // tpMain
            // 
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 33.56F)});
            this.tpMain.Controls.Add(this.groupControl1);
            this.tpMain.Controls.Add(this.roundPanel1);
            this.tpMain.Controls.Add(this.dataLayoutControlCustom1);
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 34F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 40F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // AgstCanErrorSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpMain);
            this.Name = "AgstCanErrorSettings";
            this.Load += new System.EventHandler(this.AgstCanErrorSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNmbEngine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).EndInit();
            this.tablePanel5.ResumeLayout(false);
            this.tablePanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).EndInit();
            this.tablePanel4.ResumeLayout(false);
            this.tablePanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            this.tablePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agstCanErrorConfigBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlCustom1)).EndInit();
            this.dataLayoutControlCustom1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IsCanExtCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCanErSaveCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsCanExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsCanErSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGridErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
