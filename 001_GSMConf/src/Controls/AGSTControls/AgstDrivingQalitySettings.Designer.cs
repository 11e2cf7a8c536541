namespace GSMConf.Controls.AGSTControls
{
    partial class AgstDrivingQalitySettings
    {
        private System.ComponentModel.IContainer components;
        private GSMConf.CustomControl.PropertyGridControlCustom pgDrivingQ;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow rowAcceleration;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties rowAccThreshold;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties rowAccTime;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow rowCaption;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties1;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties2;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow rowBrake;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties rowBrakeThreshold;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties rowBrakeTime;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow rowExtr;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties rowExtrThreshold;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties rowExtrTime;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow rowRight;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties rowRightThreshold;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties rowRightTime;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow rowLeft;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties rowLeftThreshold;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties rowLeftTime;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow rowHole;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties rowHoleThreshold;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties rowHoleTime;
        private DevExpress.XtraEditors.ComboBoxEdit cbVechType;
        private DevExpress.XtraEditors.LabelControl lblType;
        private GSMConf.CustomControl.PropertyGridControlCustom pgSpeedLimits;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPorog1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPorog2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPorog3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit porogMask;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit timeMask;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riePorog;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private GSMConf.CustomControl.PropertyGridControlCustom pgTilt;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTiltPorog;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTiltTime;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipController1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieTiltPorog;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.Utils.Layout.TablePanel tablePanel4;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkMobile;
        private DevExpress.Utils.Layout.TablePanel tablePanel5;
        private GSMConf.CustomControl.XtraScrollableControlCustom xtraScrollableControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstDrivingQalitySettings));
            this.pgDrivingQ = new GSMConf.CustomControl.PropertyGridControlCustom();
            this.porogMask = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.timeMask = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rowCaption = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.multiEditorRowProperties1 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties2 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.rowAcceleration = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.rowAccThreshold = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.rowAccTime = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.rowBrake = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.rowBrakeThreshold = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.rowBrakeTime = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.rowExtr = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.rowExtrThreshold = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.rowExtrTime = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.rowRight = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.rowRightThreshold = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.rowRightTime = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.rowLeft = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.rowLeftThreshold = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.rowLeftTime = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.rowHole = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.rowHoleThreshold = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.rowHoleTime = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.toolTipController1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.cbVechType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.pgTilt = new GSMConf.CustomControl.PropertyGridControlCustom();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rieTiltPorog = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rowTiltPorog = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTiltTime = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.pgSpeedLimits = new GSMConf.CustomControl.PropertyGridControlCustom();
            this.riePorog = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rowPorog1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPorog2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPorog3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkMobile = new DevExpress.XtraEditors.CheckEdit();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel5 = new DevExpress.Utils.Layout.TablePanel();
            this.xtraScrollableControl1 = new GSMConf.CustomControl.XtraScrollableControlCustom();
            ((System.ComponentModel.ISupportInitialize)(this.pgDrivingQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.porogMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVechType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgTilt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTiltPorog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgSpeedLimits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePorog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).BeginInit();
            this.tablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).BeginInit();
            this.tablePanel5.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pgDrivingQ
            // 
            resources.ApplyResources(this.pgDrivingQ, "pgDrivingQ");
            this.pgDrivingQ.Cursor = System.Windows.Forms.Cursors.Default;
            this.pgDrivingQ.Name = "pgDrivingQ";
            this.pgDrivingQ.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgDrivingQ.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.pgDrivingQ.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.porogMask,
            this.timeMask});
            this.pgDrivingQ.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowCaption,
            this.rowAcceleration,
            this.rowBrake,
            this.rowExtr,
            this.rowRight,
            this.rowLeft,
            this.rowHole});
            this.pgDrivingQ.ToolTipController = this.toolTipController1;
            this.pgDrivingQ.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.pgDrivingQ_CellValueChanged);
            this.pgDrivingQ.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.pgDrivingQ_ValidatingEditor);
            this.pgDrivingQ.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.pgDrivingQ_InvalidValueException);
            // 
            // porogMask
            // 
            resources.ApplyResources(this.porogMask, "porogMask");
            this.porogMask.Name = "porogMask";
            // 
            // timeMask
            // 
            resources.ApplyResources(this.timeMask, "timeMask");
            this.timeMask.Name = "timeMask";
            // 
            // rowCaption
            // 
            this.rowCaption.Name = "rowCaption";
            this.rowCaption.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.multiEditorRowProperties1,
            this.multiEditorRowProperties2});
            // 
            // multiEditorRowProperties1
            // 
            this.multiEditorRowProperties1.AllowEdit = false;
            this.multiEditorRowProperties1.FieldName = "Caption1";
            this.multiEditorRowProperties1.Name = "multiEditorRowProperties1";
            // 
            // multiEditorRowProperties2
            // 
            this.multiEditorRowProperties2.AllowEdit = false;
            this.multiEditorRowProperties2.FieldName = "Caption2";
            this.multiEditorRowProperties2.Name = "multiEditorRowProperties2";
            // 
            // rowAcceleration
            // 
            this.rowAcceleration.Name = "rowAcceleration";
            this.rowAcceleration.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.rowAccThreshold,
            this.rowAccTime});
            // 
            // rowAccThreshold
            // 
            resources.ApplyResources(this.rowAccThreshold, "rowAccThreshold");
            this.rowAccThreshold.FieldName = "drvAccThreshold";
            this.rowAccThreshold.Name = "rowAccThreshold";
            this.rowAccThreshold.RowEdit = this.porogMask;
            // 
            // rowAccTime
            // 
            this.rowAccTime.FieldName = "drvAccTime";
            this.rowAccTime.Name = "rowAccTime";
            this.rowAccTime.RowEdit = this.timeMask;
            // 
            // rowBrake
            // 
            this.rowBrake.Name = "rowBrake";
            this.rowBrake.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.rowBrakeThreshold,
            this.rowBrakeTime});
            // 
            // rowBrakeThreshold
            // 
            resources.ApplyResources(this.rowBrakeThreshold, "rowBrakeThreshold");
            this.rowBrakeThreshold.FieldName = "drvBrakeThreshold";
            this.rowBrakeThreshold.Name = "rowBrakeThreshold";
            this.rowBrakeThreshold.RowEdit = this.porogMask;
            // 
            // rowBrakeTime
            // 
            this.rowBrakeTime.FieldName = "drvBrakeTime";
            this.rowBrakeTime.Name = "rowBrakeTime";
            this.rowBrakeTime.RowEdit = this.timeMask;
            // 
            // rowExtr
            // 
            this.rowExtr.Name = "rowExtr";
            this.rowExtr.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.rowExtrThreshold,
            this.rowExtrTime});
            // 
            // rowExtrThreshold
            // 
            resources.ApplyResources(this.rowExtrThreshold, "rowExtrThreshold");
            this.rowExtrThreshold.FieldName = "drvExtrThreshold";
            this.rowExtrThreshold.Name = "rowExtrThreshold";
            this.rowExtrThreshold.RowEdit = this.porogMask;
            // 
            // rowExtrTime
            // 
            this.rowExtrTime.FieldName = "drvExtrTime";
            this.rowExtrTime.Name = "rowExtrTime";
            this.rowExtrTime.RowEdit = this.timeMask;
            // 
            // rowRight
            // 
            this.rowRight.Name = "rowRight";
            this.rowRight.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.rowRightThreshold,
            this.rowRightTime});
            // 
            // rowRightThreshold
            // 
            resources.ApplyResources(this.rowRightThreshold, "rowRightThreshold");
            this.rowRightThreshold.FieldName = "drvRightThreshold";
            this.rowRightThreshold.Name = "rowRightThreshold";
            this.rowRightThreshold.RowEdit = this.porogMask;
            // 
            // rowRightTime
            // 
            this.rowRightTime.FieldName = "drvRightTime";
            this.rowRightTime.Name = "rowRightTime";
            this.rowRightTime.RowEdit = this.timeMask;
            // 
            // rowLeft
            // 
            this.rowLeft.Name = "rowLeft";
            this.rowLeft.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.rowLeftThreshold,
            this.rowLeftTime});
            // 
            // rowLeftThreshold
            // 
            resources.ApplyResources(this.rowLeftThreshold, "rowLeftThreshold");
            this.rowLeftThreshold.FieldName = "drvLeftThreshold";
            this.rowLeftThreshold.Name = "rowLeftThreshold";
            this.rowLeftThreshold.RowEdit = this.porogMask;
            // 
            // rowLeftTime
            // 
            this.rowLeftTime.FieldName = "drvLeftTime";
            this.rowLeftTime.Name = "rowLeftTime";
            this.rowLeftTime.RowEdit = this.timeMask;
            // 
            // rowHole
            // 
            this.rowHole.Name = "rowHole";
            this.rowHole.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.rowHoleThreshold,
            this.rowHoleTime});
            // 
            // rowHoleThreshold
            // 
            resources.ApplyResources(this.rowHoleThreshold, "rowHoleThreshold");
            this.rowHoleThreshold.FieldName = "drvHoleThreshold";
            this.rowHoleThreshold.Name = "rowHoleThreshold";
            this.rowHoleThreshold.RowEdit = this.porogMask;
            // 
            // rowHoleTime
            // 
            this.rowHoleTime.FieldName = "drvHoleTime";
            this.rowHoleTime.Name = "rowHoleTime";
            this.rowHoleTime.RowEdit = this.timeMask;
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 30000;
            this.toolTipController1.LongDuration = 30000;
            // 
            // lblType
            // 
            this.tablePanel5.SetColumn(this.lblType, 0);
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblType.Name = "lblType";
            this.tablePanel5.SetRow(this.lblType, 1);
            this.lblType.ToolTipController = this.toolTipController1;
            // 
            // cbVechType
            // 
            this.tablePanel5.SetColumn(this.cbVechType, 1);
            resources.ApplyResources(this.cbVechType, "cbVechType");
            this.cbVechType.Name = "cbVechType";
            this.cbVechType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbVechType.Properties.Buttons"))))});
            this.cbVechType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tablePanel5.SetRow(this.cbVechType, 1);
            this.cbVechType.ToolTipController = this.toolTipController1;
            this.cbVechType.SelectedIndexChanged += new System.EventHandler(this.cbVechType_SelectedIndexChanged);
            this.cbVechType.EditValueChanged += new System.EventHandler(this.cbVechType_EditValueChanged);
            // 
            // groupControl3
            // 
            this.tablePanel3.SetColumn(this.groupControl3, 0);
            this.groupControl3.Controls.Add(this.pgTilt);
            resources.ApplyResources(this.groupControl3, "groupControl3");
            this.groupControl3.Name = "groupControl3";
            this.tablePanel3.SetRow(this.groupControl3, 0);
            // 
            // pgTilt
            // 
            resources.ApplyResources(this.pgTilt, "pgTilt");
            this.pgTilt.Cursor = System.Windows.Forms.Cursors.Default;
            this.pgTilt.Name = "pgTilt";
            this.pgTilt.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgTilt.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.pgTilt.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.rieTiltPorog});
            this.pgTilt.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowTiltPorog,
            this.rowTiltTime});
            this.pgTilt.ToolTipController = this.toolTipController1;
            this.pgTilt.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.pgTilt_ValidatingEditor);
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // rieTiltPorog
            // 
            resources.ApplyResources(this.rieTiltPorog, "rieTiltPorog");
            this.rieTiltPorog.Name = "rieTiltPorog";
            this.rieTiltPorog.Tag = "Требуемое значение от 1 до 89";
            // 
            // rowTiltPorog
            // 
            this.rowTiltPorog.Name = "rowTiltPorog";
            this.rowTiltPorog.Properties.Caption = resources.GetString("rowTiltPorog.Properties.Caption");
            this.rowTiltPorog.Properties.FieldName = "_drvTiltPorog";
            this.rowTiltPorog.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowTiltPorog.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowTiltPorog.Properties.RowEdit = this.rieTiltPorog;
            this.rowTiltPorog.Properties.ToolTip = resources.GetString("rowTiltPorog.Properties.ToolTip");
            // 
            // rowTiltTime
            // 
            this.rowTiltTime.Name = "rowTiltTime";
            this.rowTiltTime.Properties.Caption = resources.GetString("rowTiltTime.Properties.Caption");
            this.rowTiltTime.Properties.FieldName = "drvTiltTime";
            this.rowTiltTime.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowTiltTime.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowTiltTime.Properties.RowEdit = this.timeMask;
            this.rowTiltTime.Properties.ToolTip = resources.GetString("rowTiltTime.Properties.ToolTip");
            // 
            // groupControl2
            // 
            this.tablePanel3.SetColumn(this.groupControl2, 1);
            this.groupControl2.Controls.Add(this.pgSpeedLimits);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            this.tablePanel3.SetRow(this.groupControl2, 0);
            // 
            // pgSpeedLimits
            // 
            resources.ApplyResources(this.pgSpeedLimits, "pgSpeedLimits");
            this.pgSpeedLimits.Cursor = System.Windows.Forms.Cursors.Default;
            this.pgSpeedLimits.Name = "pgSpeedLimits";
            this.pgSpeedLimits.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgSpeedLimits.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.pgSpeedLimits.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riePorog});
            this.pgSpeedLimits.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowPorog1,
            this.rowPorog2,
            this.rowPorog3});
            this.pgSpeedLimits.ToolTipController = this.toolTipController1;
            this.pgSpeedLimits.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.pgSpeedLimits_CellValueChanged);
            this.pgSpeedLimits.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.pgSpeedLimits_ValidatingEditor);
            // 
            // riePorog
            // 
            resources.ApplyResources(this.riePorog, "riePorog");
            this.riePorog.Name = "riePorog";
            // 
            // rowPorog1
            // 
            resources.ApplyResources(this.rowPorog1, "rowPorog1");
            this.rowPorog1.Name = "rowPorog1";
            this.rowPorog1.Properties.Caption = resources.GetString("rowPorog1.Properties.Caption");
            this.rowPorog1.Properties.FieldName = "Porog1";
            this.rowPorog1.Properties.RowEdit = this.riePorog;
            // 
            // rowPorog2
            // 
            this.rowPorog2.Name = "rowPorog2";
            this.rowPorog2.Properties.Caption = resources.GetString("rowPorog2.Properties.Caption");
            this.rowPorog2.Properties.FieldName = "Porog2";
            this.rowPorog2.Properties.RowEdit = this.riePorog;
            // 
            // rowPorog3
            // 
            this.rowPorog3.Name = "rowPorog3";
            this.rowPorog3.Properties.Caption = resources.GetString("rowPorog3.Properties.Caption");
            this.rowPorog3.Properties.FieldName = "Porog3";
            this.rowPorog3.Properties.RowEdit = this.riePorog;
            // 
            // groupControl1
            // 
            this.tablePanel2.SetColumn(this.groupControl1, 0);
            this.groupControl1.Controls.Add(this.pgDrivingQ);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            this.tablePanel2.SetRow(this.groupControl1, 0);
            // 
            // labelControl1
            // 
            this.tablePanel5.SetColumn(this.labelControl1, 0);
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl1.ImageOptions.SvgImage = Resources.about;
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.tablePanel5.SetRow(this.labelControl1, 0);
            this.labelControl1.ToolTipController = this.toolTipController1;
            // 
            // chkMobile
            // 
            this.tablePanel5.SetColumn(this.chkMobile, 1);
            resources.ApplyResources(this.chkMobile, "chkMobile");
            this.chkMobile.Name = "chkMobile";
            this.chkMobile.Properties.Caption = resources.GetString("chkMobile.Properties.Caption");
            this.chkMobile.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(12, 12);
            this.chkMobile.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("chkMobile.Properties.GlyphAlignment")));
            this.chkMobile.Properties.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chkMobile.Properties.ImageOptions.SvgImageChecked")));
            this.chkMobile.Properties.ImageOptions.SvgImageGrayed = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chkMobile.Properties.ImageOptions.SvgImageGrayed")));
            this.chkMobile.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(12, 12);
            this.chkMobile.Properties.ImageOptions.SvgImageUnchecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chkMobile.Properties.ImageOptions.SvgImageUnchecked")));
            this.chkMobile.Properties.ValueChecked = 1;
            this.chkMobile.Properties.ValueUnchecked = 0;
            this.tablePanel5.SetRow(this.chkMobile, 0);
            this.chkMobile.ToolTipController = this.toolTipController1;
            this.chkMobile.CheckedChanged += new System.EventHandler(this.chkMobile_CheckedChanged);
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel4.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 28.1F)});
            this.tablePanel2.Controls.Add(this.tablePanel3);
            this.tablePanel2.Controls.Add(this.groupControl1);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel4.SetRow(this.tablePanel2, 1);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 127F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel3
            // 
            resources.ApplyResources(this.tablePanel3, "tablePanel3");
            this.tablePanel2.SetColumn(this.tablePanel3, 0);
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel3.Controls.Add(this.groupControl2);
            this.tablePanel3.Controls.Add(this.groupControl3);
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel2.SetRow(this.tablePanel3, 1);
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // tablePanel4
            // 
            resources.ApplyResources(this.tablePanel4, "tablePanel4");
            this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F)});
            this.tablePanel4.Controls.Add(this.tablePanel5);
            this.tablePanel4.Controls.Add(this.tablePanel2);
            this.tablePanel4.Name = "tablePanel4";
            this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 86F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // tablePanel5
            // 
            resources.ApplyResources(this.tablePanel5, "tablePanel5");
            this.tablePanel4.SetColumn(this.tablePanel5, 0);
            this.tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel5.Controls.Add(this.cbVechType);
            this.tablePanel5.Controls.Add(this.chkMobile);
            this.tablePanel5.Controls.Add(this.lblType);
            this.tablePanel5.Controls.Add(this.labelControl1);
            this.tablePanel5.Name = "tablePanel5";
            this.tablePanel4.SetRow(this.tablePanel5, 0);
            this.tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 2F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 2F)});
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.tablePanel4);
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.TabStop = false;
            // 
            // AgstDrivingQalitySettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "AgstDrivingQalitySettings";
            this.Load += new System.EventHandler(this.AgstDrivingQalitySettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pgDrivingQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.porogMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVechType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgTilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTiltPorog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgSpeedLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePorog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).EndInit();
            this.tablePanel4.ResumeLayout(false);
            this.tablePanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).EndInit();
            this.tablePanel5.ResumeLayout(false);
            this.tablePanel5.PerformLayout();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
