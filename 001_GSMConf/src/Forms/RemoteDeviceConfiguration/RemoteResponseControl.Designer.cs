namespace GSMConf.Forms.RemoteDeviceConfiguration
{
    partial class RemoteResponseControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteResponseControl));
            this.groupControlResponce = new DevExpress.XtraEditors.GroupControl();
            this.tpResponce = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel7 = new DevExpress.Utils.Layout.TablePanel();
            this.ddbClearSelected = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbiClearProcessedResponse = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClearError = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.sbCopyAllCommand = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopyAllResponse = new DevExpress.XtraEditors.SimpleButton();
            this.gCommands = new GSMConf.CustomControl.GridControlCustom();
            this.gvCommands = new GSMConf.CustomControl.GridViewCustom();
            this.gcCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStateCommands = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcResponce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.collorCollection = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlResponce)).BeginInit();
            this.groupControlResponce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpResponce)).BeginInit();
            this.tpResponce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel7)).BeginInit();
            this.tablePanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collorCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlResponce
            // 
            this.groupControlResponce.Controls.Add(this.tpResponce);
            resources.ApplyResources(this.groupControlResponce, "groupControlResponce");
            this.groupControlResponce.Name = "groupControlResponce";
            // 
            // tpResponce
            // 
            this.tpResponce.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tpResponce.Controls.Add(this.tablePanel7);
            this.tpResponce.Controls.Add(this.gCommands);
            resources.ApplyResources(this.tpResponce, "tpResponce");
            this.tpResponce.Name = "tpResponce";
            this.tpResponce.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tablePanel7
            // 
            resources.ApplyResources(this.tablePanel7, "tablePanel7");
            this.tpResponce.SetColumn(this.tablePanel7, 0);
            this.tablePanel7.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel7.Controls.Add(this.ddbClearSelected);
            this.tablePanel7.Controls.Add(this.sbCopyAllCommand);
            this.tablePanel7.Controls.Add(this.btnCopyAllResponse);
            this.tablePanel7.Name = "tablePanel7";
            this.tpResponce.SetRow(this.tablePanel7, 1);
            this.tablePanel7.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // ddbClearSelected
            // 
            this.tablePanel7.SetColumn(this.ddbClearSelected, 2);
            this.ddbClearSelected.DropDownControl = this.popupMenu1;
            resources.ApplyResources(this.ddbClearSelected, "ddbClearSelected");
            this.ddbClearSelected.Name = "ddbClearSelected";
            this.tablePanel7.SetRow(this.ddbClearSelected, 0);
            this.ddbClearSelected.Click += new System.EventHandler(this.ddbClearSelected_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiClearProcessedResponse),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiClearError)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // bbiClearProcessedResponse
            // 
            resources.ApplyResources(this.bbiClearProcessedResponse, "bbiClearProcessedResponse");
            this.bbiClearProcessedResponse.Id = 0;
            this.bbiClearProcessedResponse.Name = "bbiClearProcessedResponse";
            this.bbiClearProcessedResponse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClearProcessedResponse_ItemClick);
            // 
            // bbiClearError
            // 
            resources.ApplyResources(this.bbiClearError, "bbiClearError");
            this.bbiClearError.Id = 1;
            this.bbiClearError.Name = "bbiClearError";
            this.bbiClearError.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClearError_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiClearProcessedResponse,
            this.bbiClearError});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // sbCopyAllCommand
            // 
            this.tablePanel7.SetColumn(this.sbCopyAllCommand, 0);
            this.sbCopyAllCommand.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbCopyAllCommand.ImageOptions.SvgImage = Resources.about;
            this.sbCopyAllCommand.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            resources.ApplyResources(this.sbCopyAllCommand, "sbCopyAllCommand");
            this.sbCopyAllCommand.Name = "sbCopyAllCommand";
            this.tablePanel7.SetRow(this.sbCopyAllCommand, 0);
            this.sbCopyAllCommand.Click += new System.EventHandler(this.sbCopyAllCommand_Click);
            // 
            // btnCopyAllResponse
            // 
            this.tablePanel7.SetColumn(this.btnCopyAllResponse, 1);
            this.btnCopyAllResponse.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.btnCopyAllResponse, "btnCopyAllResponse");
            this.btnCopyAllResponse.Name = "btnCopyAllResponse";
            this.tablePanel7.SetRow(this.btnCopyAllResponse, 0);
            this.btnCopyAllResponse.Click += new System.EventHandler(this.btnCopyAllResponse_Click);
            // 
            // gCommands
            // 
            this.tpResponce.SetColumn(this.gCommands, 0);
            resources.ApplyResources(this.gCommands, "gCommands");
            this.gCommands.MainView = this.gvCommands;
            this.gCommands.Name = "gCommands";
            this.gCommands.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.tpResponce.SetRow(this.gCommands, 0);
            this.gCommands.TabStop = false;
            this.gCommands.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCommands});
            // 
            // gvCommands
            // 
            this.gvCommands.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvCommands.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCommand,
            this.gcStateCommands,
            this.gcResponce,
            this.gcTime});
            this.gvCommands.GridControl = this.gCommands;
            this.gvCommands.Name = "gvCommands";
            this.gvCommands.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gvCommands.OptionsSelection.CheckBoxSelectorField = "IsSelected";
            this.gvCommands.OptionsSelection.MultiSelect = true;
            this.gvCommands.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvCommands.ClipboardRowCopying += new DevExpress.XtraGrid.Views.Grid.ClipboardRowCopyingEventHandler(this.gvCommands_ClipboardRowCopying);
            this.gvCommands.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvCommands_RowCellClick);
            this.gvCommands.CustomDrawScroll += new System.EventHandler<DevExpress.XtraEditors.ScrollBarCustomDrawEventArgs>(this.gvCommands_CustomDrawScroll);
            this.gvCommands.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvCommands_CustomDrawCell);
            this.gvCommands.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvCommands_PopupMenuShowing);
            this.gvCommands.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvCommands_SelectionChanged);
            this.gvCommands.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvCommands_FocusedRowChanged);
            this.gvCommands.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gvCommands_MouseMove);
            this.gvCommands.DoubleClick += new System.EventHandler(this.gvCommands_DoubleClick);
            // 
            // gcCommand
            // 
            this.gcCommand.AppearanceCell.Options.UseTextOptions = true;
            this.gcCommand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCommand, "gcCommand");
            this.gcCommand.FieldName = "command";
            this.gcCommand.Name = "gcCommand";
            this.gcCommand.OptionsColumn.AllowEdit = false;
            this.gcCommand.OptionsColumn.AllowShowHide = false;
            this.gcCommand.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCommand.OptionsColumn.ReadOnly = true;
            this.gcCommand.OptionsFilter.AllowFilter = false;
            // 
            // gcStateCommands
            // 
            this.gcStateCommands.AppearanceCell.Options.UseTextOptions = true;
            this.gcStateCommands.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcStateCommands.AppearanceHeader.Options.UseTextOptions = true;
            this.gcStateCommands.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcStateCommands, "gcStateCommands");
            this.gcStateCommands.FieldName = "state";
            this.gcStateCommands.Name = "gcStateCommands";
            this.gcStateCommands.OptionsColumn.AllowFocus = false;
            this.gcStateCommands.OptionsColumn.AllowShowHide = false;
            this.gcStateCommands.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcStateCommands.OptionsColumn.FixedWidth = true;
            this.gcStateCommands.OptionsColumn.ReadOnly = true;
            this.gcStateCommands.OptionsFilter.AllowFilter = false;
            // 
            // gcResponce
            // 
            this.gcResponce.AppearanceCell.Options.UseTextOptions = true;
            this.gcResponce.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcResponce, "gcResponce");
            this.gcResponce.FieldName = "responce";
            this.gcResponce.Name = "gcResponce";
            this.gcResponce.OptionsColumn.AllowEdit = false;
            this.gcResponce.OptionsColumn.AllowShowHide = false;
            this.gcResponce.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcResponce.OptionsColumn.ReadOnly = true;
            this.gcResponce.OptionsFilter.AllowFilter = false;
            // 
            // gcTime
            // 
            this.gcTime.AppearanceCell.Options.UseTextOptions = true;
            this.gcTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcTime, "gcTime");
            this.gcTime.FieldName = "timeRes";
            this.gcTime.Name = "gcTime";
            this.gcTime.OptionsColumn.AllowEdit = false;
            this.gcTime.OptionsColumn.AllowShowHide = false;
            this.gcTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcTime.OptionsColumn.ReadOnly = true;
            this.gcTime.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemButtonEdit1
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // collorCollection
            // 
            this.collorCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("collorCollection.ImageStream")));
            this.collorCollection.Images.SetKeyName(0, "circle-in-black-of-a-drum-top-view (3).png");
            this.collorCollection.Images.SetKeyName(1, "circle-in-black-of-a-drum-top-view (2).png");
            this.collorCollection.Images.SetKeyName(2, "circle-in-black-of-a-drum-top-view.png");
            this.collorCollection.Images.SetKeyName(3, "circle-in-black-of-a-drum-top-view (1).png");
            // 
            // RemoteResponseControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlResponce);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RemoteResponseControl";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlResponce)).EndInit();
            this.groupControlResponce.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpResponce)).EndInit();
            this.tpResponce.ResumeLayout(false);
            this.tpResponce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel7)).EndInit();
            this.tablePanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collorCollection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlResponce;
        private DevExpress.Utils.Layout.TablePanel tpResponce;
        private DevExpress.Utils.Layout.TablePanel tablePanel7;
        private DevExpress.XtraEditors.SimpleButton sbCopyAllCommand;
        private DevExpress.XtraEditors.SimpleButton btnCopyAllResponse;
        private GSMConf.CustomControl.GridControlCustom gCommands;
        private GSMConf.CustomControl.GridViewCustom gvCommands;
        private DevExpress.XtraGrid.Columns.GridColumn gcCommand;
        private DevExpress.XtraGrid.Columns.GridColumn gcStateCommands;
        private DevExpress.XtraGrid.Columns.GridColumn gcResponce;
        private DevExpress.XtraGrid.Columns.GridColumn gcTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.Utils.ImageCollection collorCollection;
        private DevExpress.XtraEditors.DropDownButton ddbClearSelected;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem bbiClearProcessedResponse;
        private DevExpress.XtraBars.BarButtonItem bbiClearError;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
