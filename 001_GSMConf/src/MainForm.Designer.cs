namespace GSMConf
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        #region DockPanel
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.sccContainerLog = new DevExpress.XtraEditors.SplitContainerControl();
            this.sccModelsControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.tpLeft = new DevExpress.Utils.Layout.TablePanel();
            this.cicLog = new GSMConf.CustomControl.CollapseRealization.CollapseIndicatorControl();
            this.rpModules = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.tvModules = new GSMConf.CustomControl.TreeListCustom();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cbDevices = new DevExpress.XtraEditors.LookUpEdit();
            this.sccParseCommand = new DevExpress.XtraEditors.SplitContainerControl();
            this.tpCenter = new DevExpress.Utils.Layout.TablePanel();
            this.ccParseCommand = new GSMConf.CustomControl.CollapseRealization.CollapseControl();
            this.pcContainerControl = new DevExpress.XtraEditors.PanelControl();
            this.pcParseCommand = new DevExpress.XtraEditors.PanelControl();
            this.commandLogMainFormControl1 = new GSMConf.Forms.MainFormRealization.MainAssistant.CommandLogMainFormControl();
            this.pcLogPaddingContoler = new DevExpress.XtraEditors.PanelControl();
            this.listBoxLog = new GSMConf.CustomControl.LogRealization.ListBoxLogControl();
            this.sccBrowser = new DevExpress.XtraEditors.SplitContainerControl();
            this.browserMainUserControl1 = new GSMConf.Controls.AuxiliaryUserControl.BrowserMainUserControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barSubItemFile = new DevExpress.XtraBars.BarSubItem();
            this.barBtnReadConfFromFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateProfile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonShowDevProfilesPath = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBinDirOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonShowDevLogPath = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonShowProgLog = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnOpenAtgFolder = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemView = new DevExpress.XtraBars.BarSubItem();
            this.skinBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckUseLargeFont = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckUseLargeIcons = new DevExpress.XtraBars.BarCheckItem();
            this.resetBars = new DevExpress.XtraBars.BarButtonItem();
            this.chiShowLog = new DevExpress.XtraBars.BarCheckItem();
            this.bbiShowHideBrowser = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItemDev = new DevExpress.XtraBars.BarSubItem();
            this.barCheckButtonRead = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckButtonWrite = new DevExpress.XtraBars.BarCheckItem();
            this.barCeAutoRead = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckButtonReadRecords = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonClrRecords = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckButtonReadLogsTop = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonFlashFormatTop = new DevExpress.XtraBars.BarButtonItem();
            this.barAutoSetTime = new DevExpress.XtraBars.BarCheckItem();
            this.barBtnUnlock = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonUpdateFwToStable = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnResetPas = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSetDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemService = new DevExpress.XtraBars.BarSubItem();
            this.barParamButton = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSelectLic = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.UpdateBtn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCheckFwUpdata = new DevExpress.XtraBars.BarButtonItem();
            this.bbiUpdateRemoteResource = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemServer = new DevExpress.XtraBars.BarSubItem();
            this.barOpenServerForm = new DevExpress.XtraBars.BarButtonItem();
            this.barSendCommandsToServer = new DevExpress.XtraBars.BarButtonItem();
            this.barSendFileToServer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAddRef = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.OpenAppNote = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.bsiSmsAndCommand = new DevExpress.XtraBars.BarSubItem();
            this.barButtonSms = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMobile = new DevExpress.XtraBars.BarButtonItem();
            this.bbiInternalEvents = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDocumentationTScript = new DevExpress.XtraBars.BarButtonItem();
            this.second = new DevExpress.XtraBars.BarSubItem();
            this.barStaticItem12 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem13 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem7 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditF2 = new DevExpress.XtraBars.BarEditItem();
            this.rieHotKeys = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.barEditF3 = new DevExpress.XtraBars.BarEditItem();
            this.barEditF4 = new DevExpress.XtraBars.BarEditItem();
            this.barEditF5 = new DevExpress.XtraBars.BarEditItem();
            this.barEditF6 = new DevExpress.XtraBars.BarEditItem();
            this.barEditF7 = new DevExpress.XtraBars.BarEditItem();
            this.barEditF8 = new DevExpress.XtraBars.BarEditItem();
            this.barEditF9 = new DevExpress.XtraBars.BarEditItem();
            this.About = new DevExpress.XtraBars.BarButtonItem();
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.DevConnectIndicator = new DevExpress.XtraBars.BarButtonItem();
            this.lblAhcProductID = new DevExpress.XtraBars.BarStaticItem();
            this.barFwVer = new DevExpress.XtraBars.BarStaticItem();
            this.barIpwrUSB = new DevExpress.XtraBars.BarStaticItem();
            this.barIpwrBS = new DevExpress.XtraBars.BarStaticItem();
            this.barIpwrReserv = new DevExpress.XtraBars.BarStaticItem();
            this.lblBattery = new DevExpress.XtraBars.BarStaticItem();
            this.barLnavState = new DevExpress.XtraBars.BarStaticItem();
            this.lblGsm = new DevExpress.XtraBars.BarStaticItem();
            this.lblAsn = new DevExpress.XtraBars.BarStaticItem();
            this.lblWifi = new DevExpress.XtraBars.BarStaticItem();
            this.barSrvState1 = new DevExpress.XtraBars.BarStaticItem();
            this.barSrvState2 = new DevExpress.XtraBars.BarStaticItem();
            this.barSrvState3 = new DevExpress.XtraBars.BarStaticItem();
            this.barItemProgress = new DevExpress.XtraBars.BarEditItem();
            this.barItemProgressItem = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.bartime = new DevExpress.XtraBars.BarStaticItem();
            this.DevActionBar = new DevExpress.XtraBars.Bar();
            this.btnLoadAutoProfile = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckButtonReadLogs = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonFlashFormat = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckRestart = new DevExpress.XtraBars.BarCheckItem();
            this.barBtnTime = new DevExpress.XtraBars.BarButtonItem();
            this.bciBlockingInternetUpdates = new DevExpress.XtraBars.BarCheckItem();
            this.barBtnSupport = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnUnlock1 = new DevExpress.XtraBars.BarButtonItem();
            this.bar17 = new DevExpress.XtraBars.Bar();
            this.barBtnNew = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLanguage = new DevExpress.XtraBars.BarButtonItem();
            this.bar18 = new DevExpress.XtraBars.Bar();
            this.cbbiBrowser = new GSMConf.CustomControl.CollapseRealization.CollapseBarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.srvState6 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemEmpty = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonCancle = new DevExpress.XtraBars.BarButtonItem();
            this.BinField = new DevExpress.XtraBars.BarStaticItem();
            this.LOG = new DevExpress.XtraBars.BarStaticItem();
            this.SetLicense = new DevExpress.XtraBars.BarButtonItem();
            this.watchLicense = new DevExpress.XtraBars.BarButtonItem();
            this.barSrvState4 = new DevExpress.XtraBars.BarStaticItem();
            this.barSrvState5 = new DevExpress.XtraBars.BarStaticItem();
            this.barSrvState6 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem8 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barToggleSwitchItem1 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem9 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem11 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnInsideSet = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnOutsideSet = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnIAllSet = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem4 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemLookUpEditHints1 = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEditHints3 = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.btnSendParseCommandsToServer = new DevExpress.XtraEditors.SimpleButton();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.toolsBar = new DevExpress.XtraBars.Bar();
            this.timerDeviceDetect = new System.Windows.Forms.Timer(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar6 = new DevExpress.XtraBars.Bar();
            this.bar7 = new DevExpress.XtraBars.Bar();
            this.bar8 = new DevExpress.XtraBars.Bar();
            this.bar10 = new DevExpress.XtraBars.Bar();
            this.svgBattery = new DevExpress.Utils.SvgImageCollection(this.components);
            this.svgGsm = new DevExpress.Utils.SvgImageCollection(this.components);
            this.bar9 = new DevExpress.XtraBars.Bar();
            this.bar11 = new DevExpress.XtraBars.Bar();
            this.devInfoBar = new DevExpress.XtraBars.Bar();
            this.svgBortPwr = new DevExpress.Utils.SvgImageCollection(this.components);
            this.svgReservePwr = new DevExpress.Utils.SvgImageCollection(this.components);
            this.svgUSBpwr = new DevExpress.Utils.SvgImageCollection(this.components);
            this.svgSwitchState = new DevExpress.Utils.SvgImageCollection(this.components);
            this.svgLevelIndicator = new DevExpress.Utils.SvgImageCollection(this.components);
            this.bar12 = new DevExpress.XtraBars.Bar();
            this.svgConsistConf = new DevExpress.Utils.SvgImageCollection(this.components);
            this.bar13 = new DevExpress.XtraBars.Bar();
            this.bar14 = new DevExpress.XtraBars.Bar();
            this.svgConnIndicator = new DevExpress.Utils.SvgImageCollection(this.components);
            this.svgStatusIndicator = new DevExpress.Utils.SvgImageCollection(this.components);
            this.svgToolIcons = new DevExpress.Utils.SvgImageCollection(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barStaticItem10 = new DevExpress.XtraBars.BarStaticItem();
            this.bar15 = new DevExpress.XtraBars.Bar();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.bar16 = new DevExpress.XtraBars.Bar();
            this.unboundSource1 = new DevExpress.Data.UnboundSource(this.components);
            this.bar19 = new DevExpress.XtraBars.Bar();
            this.svgWifi = new DevExpress.Utils.SvgImageCollection(this.components);
            this.svgASN = new DevExpress.Utils.SvgImageCollection(this.components);
            this.ttcDragDropProfileMessage = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.dragAndDropAssistant1 = new GSMConf.Controls.ControlAssistant.DragAndDropAssistant(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.sccContainerLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sccContainerLog.Panel1)).BeginInit();
            this.sccContainerLog.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccContainerLog.Panel2)).BeginInit();
            this.sccContainerLog.Panel2.SuspendLayout();
            this.sccContainerLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccModelsControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sccModelsControl.Panel1)).BeginInit();
            this.sccModelsControl.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccModelsControl.Panel2)).BeginInit();
            this.sccModelsControl.Panel2.SuspendLayout();
            this.sccModelsControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpLeft)).BeginInit();
            this.tpLeft.SuspendLayout();
            this.rpModules.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvModules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDevices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sccParseCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sccParseCommand.Panel1)).BeginInit();
            this.sccParseCommand.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccParseCommand.Panel2)).BeginInit();
            this.sccParseCommand.Panel2.SuspendLayout();
            this.sccParseCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpCenter)).BeginInit();
            this.tpCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcContainerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcParseCommand)).BeginInit();
            this.pcParseCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcLogPaddingContoler)).BeginInit();
            this.pcLogPaddingContoler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sccBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sccBrowser.Panel1)).BeginInit();
            this.sccBrowser.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccBrowser.Panel2)).BeginInit();
            this.sccBrowser.Panel2.SuspendLayout();
            this.sccBrowser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieHotKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barItemProgressItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHints1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHints3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgBattery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgGsm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgBortPwr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgReservePwr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgUSBpwr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgSwitchState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgLevelIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgConsistConf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgConnIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgStatusIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgToolIcons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unboundSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgWifi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgASN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // sccContainerLog
            // 
            resources.ApplyResources(this.sccContainerLog, "sccContainerLog");
            this.sccContainerLog.AllowDrop = true;
            this.sccContainerLog.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sccContainerLog.Appearance.Options.UseBackColor = true;
            this.sccContainerLog.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.sccContainerLog.Horizontal = false;
            this.sccContainerLog.Name = "sccContainerLog";
            // 
            // sccContainerLog.Panel1
            // 
            resources.ApplyResources(this.sccContainerLog.Panel1, "sccContainerLog.Panel1");
            this.sccContainerLog.Panel1.Controls.Add(this.sccModelsControl);
            // 
            // sccContainerLog.Panel2
            // 
            resources.ApplyResources(this.sccContainerLog.Panel2, "sccContainerLog.Panel2");
            this.sccContainerLog.Panel2.Controls.Add(this.pcLogPaddingContoler);
            this.sccContainerLog.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
            this.sccContainerLog.SplitterPosition = 551;
            this.sccContainerLog.SplitterMoved += new System.EventHandler(this.sccContainerLog_SplitterMoved);
            // 
            // sccModelsControl
            // 
            resources.ApplyResources(this.sccModelsControl, "sccModelsControl");
            this.sccModelsControl.AllowDrop = true;
            this.sccModelsControl.Name = "sccModelsControl";
            // 
            // sccModelsControl.Panel1
            // 
            resources.ApplyResources(this.sccModelsControl.Panel1, "sccModelsControl.Panel1");
            this.sccModelsControl.Panel1.Controls.Add(this.tpLeft);
            // 
            // sccModelsControl.Panel2
            // 
            resources.ApplyResources(this.sccModelsControl.Panel2, "sccModelsControl.Panel2");
            this.sccModelsControl.Panel2.Controls.Add(this.sccParseCommand);
            this.sccModelsControl.SplitterPosition = 188;
            this.sccModelsControl.SplitterMoved += new System.EventHandler(this.splitContainerTree_SplitterMoved);
            // 
            // tpLeft
            // 
            resources.ApplyResources(this.tpLeft, "tpLeft");
            this.toolTipControllerCustom1.SetAllowHtmlText(this.tpLeft, (DevExpress.Utils.DefaultBoolean)(resources.GetObject("tpLeft.AllowHtmlText")));
            this.ttcDragDropProfileMessage.SetAllowHtmlText(this.tpLeft, (DevExpress.Utils.DefaultBoolean)(((resources.GetObject("tpLeft.AllowHtmlText1")))));
            this.tpLeft.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpLeft.Controls.Add(this.cicLog);
            this.tpLeft.Controls.Add(this.rpModules);
            this.tpLeft.Controls.Add(this.cbDevices);
            this.tpLeft.Name = "tpLeft";
            this.tpLeft.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 104F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.toolTipControllerCustom1.SetTitle(this.tpLeft, resources.GetString("tpLeft.SuperTip"));
            this.ttcDragDropProfileMessage.SetTitle(this.tpLeft, resources.GetString("tpLeft.SuperTip1"));
            this.toolTipControllerCustom1.SetToolTip(this.tpLeft, resources.GetString("tpLeft.ToolTip"));
            this.ttcDragDropProfileMessage.SetToolTip(this.tpLeft, resources.GetString("tpLeft.ToolTip1"));
            this.ttcDragDropProfileMessage.SetToolTipIconType(this.tpLeft, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("tpLeft.ToolTipIconType")));
            this.toolTipControllerCustom1.SetToolTipIconType(this.tpLeft, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("tpLeft.ToolTipIconType1")));
            // 
            // cicLog
            // 
            resources.ApplyResources(this.cicLog, "cicLog");
            this.toolTipControllerCustom1.SetAllowHtmlText(this.cicLog, (DevExpress.Utils.DefaultBoolean)(resources.GetObject("cicLog.AllowHtmlText")));
            this.ttcDragDropProfileMessage.SetAllowHtmlText(this.cicLog, (DevExpress.Utils.DefaultBoolean)(resources.GetObject("cicLog.AllowHtmlText1")));
            this.tpLeft.SetColumn(this.cicLog, 0);
            this.cicLog.ErrorCount = 0;
            this.cicLog.Name = "cicLog";
            this.tpLeft.SetRow(this.cicLog, 2);
            this.cicLog.TabStop = false;
            this.toolTipControllerCustom1.SetTitle(this.cicLog, resources.GetString("cicLog.SuperTip"));
            this.ttcDragDropProfileMessage.SetTitle(this.cicLog, resources.GetString("cicLog.SuperTip1"));
            this.toolTipControllerCustom1.SetToolTip(this.cicLog, resources.GetString("cicLog.ToolTip"));
            this.ttcDragDropProfileMessage.SetToolTip(this.cicLog, resources.GetString("cicLog.ToolTip1"));
            this.ttcDragDropProfileMessage.SetToolTipIconType(this.cicLog, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("cicLog.ToolTipIconType")));
            this.toolTipControllerCustom1.SetToolTipIconType(this.cicLog, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("cicLog.ToolTipIconType1")));
            this.cicLog.WarningCount = 0;
            this.cicLog.Collapse += new System.EventHandler(this.cicLog_Collapse);
            // 
            // rpModules
            // 
            resources.ApplyResources(this.rpModules, "rpModules");
            this.toolTipControllerCustom1.SetAllowHtmlText(this.rpModules, (DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpModules.AllowHtmlText")));
            this.ttcDragDropProfileMessage.SetAllowHtmlText(this.rpModules, (DevExpress.Utils.DefaultBoolean)(resources.GetObject("rpModules.AllowHtmlText1")));
            this.rpModules.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.Round;
            this.tpLeft.SetColumn(this.rpModules, 0);
            this.rpModules.Controls.Add(this.tvModules);
            this.rpModules.Name = "rpModules";
            this.tpLeft.SetRow(this.rpModules, 1);
            this.rpModules.TabStop = false;
            this.ttcDragDropProfileMessage.SetTitle(this.rpModules, resources.GetString("rpModules.SuperTip"));
            this.toolTipControllerCustom1.SetTitle(this.rpModules, resources.GetString("rpModules.SuperTip1"));
            this.ttcDragDropProfileMessage.SetToolTip(this.rpModules, resources.GetString("rpModules.ToolTip"));
            this.toolTipControllerCustom1.SetToolTip(this.rpModules, resources.GetString("rpModules.ToolTip1"));
            this.ttcDragDropProfileMessage.SetToolTipIconType(this.rpModules, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("rpModules.ToolTipIconType")));
            this.toolTipControllerCustom1.SetToolTipIconType(this.rpModules, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("rpModules.ToolTipIconType1")));
            // 
            // tvModules
            // 
            resources.ApplyResources(this.tvModules, "tvModules");
            this.tvModules.AllowDrop = true;
            this.tvModules.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.tvModules.Appearance.FocusedCell.Options.UseTextOptions = true;
            this.tvModules.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tvModules.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.tvModules.CustomizationFormBounds = new System.Drawing.Rectangle(1443, 444, 264, 334);
            this.tvModules.IsDrawFocusedNode = true;
            this.tvModules.Name = "tvModules";
            this.tvModules.OptionsBehavior.ReadOnly = true;
            this.tvModules.OptionsNavigation.MoveOnEdit = false;
            this.tvModules.OptionsSelection.MultiSelectMode = DevExpress.XtraTreeList.TreeListMultiSelectMode.CellSelect;
            this.tvModules.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.tvModules.OptionsView.ShowColumns = false;
            this.tvModules.OptionsView.ShowHorzLines = false;
            this.tvModules.OptionsView.ShowIndicator = false;
            this.tvModules.TabStop = false;
            this.tvModules.TreeLevelWidth = 24;
            this.tvModules.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.tvModules_BeforeFocusNode);
            this.tvModules.CustomDrawRow += new DevExpress.XtraTreeList.CustomDrawRowEventHandler(this.tvModules_CustomDrawRow);
            this.tvModules.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvModules_DragDrop);
            this.tvModules.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvModules_DragEnter);
            this.tvModules.DragOver += new System.Windows.Forms.DragEventHandler(this.tvModules_DragOver);
            this.tvModules.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvModules_KeyDown);
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
            this.treeListColumn1.FieldName = "caption";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn1.OptionsFilter.AllowFilter = false;
            // 
            // cbDevices
            // 
            resources.ApplyResources(this.cbDevices, "agw");
            this.tpLeft.SetColumn(this.cbDevices, 0);
            this.cbDevices.Name = "agw";
            this.cbDevices.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("agw.Properties.Buttons"))),
            });
            this.cbDevices.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("agw.Properties.Columns"), resources.GetString("agw.Properties.Columns1"))});
            this.cbDevices.Properties.NullText = resources.GetString("agw.Properties.NullText");
            this.cbDevices.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cbDevices.Properties.ShowFooter = false;
            this.cbDevices.Properties.ShowHeader = false;
            this.tpLeft.SetRow(this.cbDevices, 0);
            this.cbDevices.TabStop = false;
            this.cbDevices.EditValueChanged += new System.EventHandler(this.CbDevices_SelectedIndexChanged);
            this.cbDevices.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbDevices_EditValueChanging);
            // 
            // sccParseCommand
            // 
            resources.ApplyResources(this.sccParseCommand, "sccParseCommand");
            this.sccParseCommand.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.sccParseCommand.Horizontal = false;
            this.sccParseCommand.Name = "sccParseCommand";
            // 
            // sccParseCommand.Panel1
            // 
            resources.ApplyResources(this.sccParseCommand.Panel1, "sccParseCommand.Panel1");
            this.sccParseCommand.Panel1.Controls.Add(this.tpCenter);
            // 
            // sccParseCommand.Panel2
            // 
            resources.ApplyResources(this.sccParseCommand.Panel2, "sccParseCommand.Panel2");
            this.sccParseCommand.Panel2.Controls.Add(this.pcParseCommand);
            this.sccParseCommand.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.sccParseCommand.SplitterPosition = 120;
            this.sccParseCommand.SplitterMoved += new System.EventHandler(this.sccParseCommand_SplitterMoved);
            // 
            // tpCenter
            // 
            resources.ApplyResources(this.tpCenter, "tpCenter");
            this.toolTipControllerCustom1.SetAllowHtmlText(this.tpCenter, (DevExpress.Utils.DefaultBoolean)(resources.GetObject("tpCenter.AllowHtmlText")));
            this.ttcDragDropProfileMessage.SetAllowHtmlText(this.tpCenter, (DevExpress.Utils.DefaultBoolean)(resources.GetObject("tpCenter.AllowHtmlText1")));
            this.tpCenter.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpCenter.Controls.Add(this.ccParseCommand);
            this.tpCenter.Controls.Add(this.pcContainerControl);
            this.tpCenter.Name = "tpCenter";
            this.tpCenter.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.toolTipControllerCustom1.SetTitle(this.tpCenter, resources.GetString("tpCenter.SuperTip"));
            this.ttcDragDropProfileMessage.SetTitle(this.tpCenter, resources.GetString("tpCenter.SuperTip1"));
            this.toolTipControllerCustom1.SetToolTip(this.tpCenter, resources.GetString("tpCenter.ToolTip"));
            this.ttcDragDropProfileMessage.SetToolTip(this.tpCenter, resources.GetString("tpCenter.ToolTip1"));
            this.ttcDragDropProfileMessage.SetToolTipIconType(this.tpCenter, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("tpCenter.ToolTipIconType")));
            this.toolTipControllerCustom1.SetToolTipIconType(this.tpCenter, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("tpCenter.ToolTipIconType1")));
            // 
            // ccParseCommand
            // 
            resources.ApplyResources(this.ccParseCommand, "ccParseCommand");
            this.ttcDragDropProfileMessage.SetAllowHtmlText(this.ccParseCommand, (DevExpress.Utils.DefaultBoolean)(resources.GetObject("ccParseCommand.AllowHtmlText")));
            this.toolTipControllerCustom1.SetAllowHtmlText(this.ccParseCommand, (DevExpress.Utils.DefaultBoolean)(resources.GetObject("ccParseCommand.AllowHtmlText1")));
            this.tpCenter.SetColumn(this.ccParseCommand, 0);
            this.ccParseCommand.IsHorizontal = false;
            this.ccParseCommand.Name = "ccParseCommand";
            this.tpCenter.SetRow(this.ccParseCommand, 1);
            this.ccParseCommand.TabStop = false;
            this.ttcDragDropProfileMessage.SetTitle(this.ccParseCommand, resources.GetString("ccParseCommand.SuperTip"));
            this.toolTipControllerCustom1.SetTitle(this.ccParseCommand, resources.GetString("ccParseCommand.SuperTip1"));
            this.ttcDragDropProfileMessage.SetToolTip(this.ccParseCommand, resources.GetString("ccParseCommand.ToolTip"));
            this.toolTipControllerCustom1.SetToolTip(this.ccParseCommand, resources.GetString("ccParseCommand.ToolTip1"));
            this.ttcDragDropProfileMessage.SetToolTipIconType(this.ccParseCommand, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("ccParseCommand.ToolTipIconType")));
            this.toolTipControllerCustom1.SetToolTipIconType(this.ccParseCommand, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("ccParseCommand.ToolTipIconType1")));
            this.ccParseCommand.Collapse += new System.EventHandler(this.cicParseCommand_Collapse);
            // 
            // pcContainerControl
            // 
            resources.ApplyResources(this.pcContainerControl, "pcContainerControl");
            this.toolTipControllerCustom1.SetAllowHtmlText(this.pcContainerControl, (DevExpress.Utils.DefaultBoolean)(resources.GetObject("pcContainerControl.AllowHtmlText")));
            this.ttcDragDropProfileMessage.SetAllowHtmlText(this.pcContainerControl, (DevExpress.Utils.DefaultBoolean)(resources.GetObject("pcContainerControl.AllowHtmlText1")));
            this.pcContainerControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tpCenter.SetColumn(this.pcContainerControl, 0);
            this.pcContainerControl.Name = "pcContainerControl";
            this.tpCenter.SetRow(this.pcContainerControl, 0);
            this.ttcDragDropProfileMessage.SetTitle(this.pcContainerControl, resources.GetString("pcContainerControl.SuperTip"));
            this.toolTipControllerCustom1.SetTitle(this.pcContainerControl, resources.GetString("pcContainerControl.SuperTip1"));
            this.toolTipControllerCustom1.SetToolTip(this.pcContainerControl, resources.GetString("pcContainerControl.ToolTip"));
            this.ttcDragDropProfileMessage.SetToolTip(this.pcContainerControl, resources.GetString("pcContainerControl.ToolTip1"));
            this.toolTipControllerCustom1.SetToolTipIconType(this.pcContainerControl, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("pcContainerControl.ToolTipIconType")));
            this.ttcDragDropProfileMessage.SetToolTipIconType(this.pcContainerControl, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("pcContainerControl.ToolTipIconType1")));
            // 
            // pcParseCommand
            // 
            resources.ApplyResources(this.pcParseCommand, "pcParseCommand");
            this.toolTipControllerCustom1.SetAllowHtmlText(this.pcParseCommand, (DevExpress.Utils.DefaultBoolean)(resources.GetObject("pcParseCommand.AllowHtmlText")));
            this.ttcDragDropProfileMessage.SetAllowHtmlText(this.pcParseCommand, (DevExpress.Utils.DefaultBoolean)(resources.GetObject("pcParseCommand.AllowHtmlText1")));
            this.pcParseCommand.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcParseCommand.Controls.Add(this.commandLogMainFormControl1);
            this.pcParseCommand.Name = "pcParseCommand";
            this.ttcDragDropProfileMessage.SetTitle(this.pcParseCommand, resources.GetString("pcParseCommand.SuperTip"));
            this.toolTipControllerCustom1.SetTitle(this.pcParseCommand, resources.GetString("pcParseCommand.SuperTip1"));
            this.toolTipControllerCustom1.SetToolTip(this.pcParseCommand, resources.GetString("pcParseCommand.ToolTip"));
            this.ttcDragDropProfileMessage.SetToolTip(this.pcParseCommand, resources.GetString("pcParseCommand.ToolTip1"));
            this.toolTipControllerCustom1.SetToolTipIconType(this.pcParseCommand, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("pcParseCommand.ToolTipIconType")));
            this.ttcDragDropProfileMessage.SetToolTipIconType(this.pcParseCommand, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("pcParseCommand.ToolTipIconType1")));
            // 
            // commandLogMainFormControl1
            // 
            resources.ApplyResources(this.commandLogMainFormControl1, "commandLogMainFormControl1");
            this.ttcDragDropProfileMessage.SetAllowHtmlText(this.commandLogMainFormControl1, (DevExpress.Utils.DefaultBoolean)(resources.GetObject("commandLogMainFormControl1.AllowHtmlText")));
            this.toolTipControllerCustom1.SetAllowHtmlText(this.commandLogMainFormControl1, (DevExpress.Utils.DefaultBoolean)(resources.GetObject("commandLogMainFormControl1.AllowHtmlText1")));
            this.commandLogMainFormControl1.Name = "commandLogMainFormControl1";
            this.commandLogMainFormControl1.TabStop = false;
            this.ttcDragDropProfileMessage.SetTitle(this.commandLogMainFormControl1, resources.GetString("commandLogMainFormControl1.SuperTip"));
            this.toolTipControllerCustom1.SetTitle(this.commandLogMainFormControl1, resources.GetString("commandLogMainFormControl1.SuperTip1"));
            this.toolTipControllerCustom1.SetToolTip(this.commandLogMainFormControl1, resources.GetString("commandLogMainFormControl1.ToolTip"));
            this.ttcDragDropProfileMessage.SetToolTip(this.commandLogMainFormControl1, resources.GetString("commandLogMainFormControl1.ToolTip1"));
            this.ttcDragDropProfileMessage.SetToolTipIconType(this.commandLogMainFormControl1, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("commandLogMainFormControl1.ToolTipIconType")));
            this.toolTipControllerCustom1.SetToolTipIconType(this.commandLogMainFormControl1, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("commandLogMainFormControl1.ToolTipIconType1")));
            // 
            // pcLogPaddingContoler
            // 
            resources.ApplyResources(this.pcLogPaddingContoler, "pcLogPaddingContoler");
            this.toolTipControllerCustom1.SetAllowHtmlText(this.pcLogPaddingContoler, (DevExpress.Utils.DefaultBoolean)(resources.GetObject("pcLogPaddingContoler.AllowHtmlText")));
            this.ttcDragDropProfileMessage.SetAllowHtmlText(this.pcLogPaddingContoler, (DevExpress.Utils.DefaultBoolean)(resources.GetObject("pcLogPaddingContoler.AllowHtmlText1")));
            this.pcLogPaddingContoler.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcLogPaddingContoler.Controls.Add(this.listBoxLog);
            this.pcLogPaddingContoler.Name = "pcLogPaddingContoler";
            this.ttcDragDropProfileMessage.SetTitle(this.pcLogPaddingContoler, resources.GetString("pcLogPaddingContoler.SuperTip"));
            this.toolTipControllerCustom1.SetTitle(this.pcLogPaddingContoler, resources.GetString("pcLogPaddingContoler.SuperTip1"));
            this.toolTipControllerCustom1.SetToolTip(this.pcLogPaddingContoler, resources.GetString("pcLogPaddingContoler.ToolTip"));
            this.ttcDragDropProfileMessage.SetToolTip(this.pcLogPaddingContoler, resources.GetString("pcLogPaddingContoler.ToolTip1"));
            this.toolTipControllerCustom1.SetToolTipIconType(this.pcLogPaddingContoler, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("pcLogPaddingContoler.ToolTipIconType")));
            this.ttcDragDropProfileMessage.SetToolTipIconType(this.pcLogPaddingContoler, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("pcLogPaddingContoler.ToolTipIconType1")));
            // 
            // listBoxLog
            // 
            resources.ApplyResources(this.listBoxLog, "ahg");
            this.listBoxLog.DisplayMember = "Data";
            this.listBoxLog.HorizontalScrollbar = true;
            this.listBoxLog.ItemPadding = new System.Windows.Forms.Padding(1);
            this.listBoxLog.Name = "ahg";
            this.listBoxLog.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxLog.TabStop = false;
            this.listBoxLog.ValueMember = "Data";
            // 
            // sccBrowser
            // 
            resources.ApplyResources(this.sccBrowser, "sccBrowser");
            this.sccBrowser.Name = "sccBrowser";
            // 
            // sccBrowser.Panel1
            // 
            resources.ApplyResources(this.sccBrowser.Panel1, "sccBrowser.Panel1");
            this.sccBrowser.Panel1.Controls.Add(this.sccContainerLog);
            // 
            // sccBrowser.Panel2
            // 
            resources.ApplyResources(this.sccBrowser.Panel2, "sccBrowser.Panel2");
            this.sccBrowser.Panel2.Controls.Add(this.browserMainUserControl1);
            this.sccBrowser.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
            this.sccBrowser.SplitterPosition = 1285;
            this.sccBrowser.SplitterMoved += new System.EventHandler(this.sccBrowser_SplitterMoved);
            // 
            // browserMainUserControl1
            // 
            resources.ApplyResources(this.browserMainUserControl1, "browserMainUserControl1");
            this.ttcDragDropProfileMessage.SetAllowHtmlText(this.browserMainUserControl1, (DevExpress.Utils.DefaultBoolean)(((resources.GetObject("browserMainUserControl1.AllowHtmlText")))));
            this.toolTipControllerCustom1.SetAllowHtmlText(this.browserMainUserControl1, (DevExpress.Utils.DefaultBoolean)(resources.GetObject("browserMainUserControl1.AllowHtmlText1")));
            this.browserMainUserControl1.Name = "browserMainUserControl1";
            this.browserMainUserControl1.TabStop = false;
            this.ttcDragDropProfileMessage.SetTitle(this.browserMainUserControl1, resources.GetString("browserMainUserControl1.SuperTip"));
            this.toolTipControllerCustom1.SetTitle(this.browserMainUserControl1, resources.GetString("browserMainUserControl1.SuperTip1"));
            this.toolTipControllerCustom1.SetToolTip(this.browserMainUserControl1, resources.GetString("browserMainUserControl1.ToolTip"));
            this.ttcDragDropProfileMessage.SetToolTip(this.browserMainUserControl1, resources.GetString("browserMainUserControl1.ToolTip1"));
            this.ttcDragDropProfileMessage.SetToolTipIconType(this.browserMainUserControl1, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("browserMainUserControl1.ToolTipIconType")));
            this.toolTipControllerCustom1.SetToolTipIconType(this.browserMainUserControl1, (DevExpress.Utils.ToolTipIconType)(resources.GetObject("browserMainUserControl1.ToolTipIconType1")));
            // 
            // barManager
            // 
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.AutoSaveInRegistry = true;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar4,
            this.bar5,
            this.DevActionBar,
            this.bar17,
            this.bar18});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItemView,
            this.barItemProgress,
            this.skinBarSubItem,
            this.lblGsm,
            this.chiShowLog,
            this.barSubItemFile,
            this.barBtnReadConfFromFile,
            this.barParamButton,
            this.barCeAutoRead,
            this.srvState6,
            this.barCheckUseLargeIcons,
            this.barIpwrUSB,
            this.barIpwrBS,
            this.barIpwrReserv,
            this.lblBattery,
            this.barLnavState,
            this.barSrvState1,
            this.barSrvState2,
            this.barButtonClrRecords,
            this.barStaticItemEmpty,
            this.barSubItemDev,
            this.barButtonFlashFormat,
            this.barButtonShowDevLogPath,
            this.barButtonCancle,
            this.barCheckButtonReadLogs,
            this.barCheckButtonReadLogsTop,
            this.barSrvState3,
            this.barCheckButtonReadRecords,
            this.barCheckButtonRead,
            this.barCheckButtonWrite,
            this.UpdateBtn,
            this.BinField,
            this.LOG,
            this.About,
            this.barSubItemService,
            this.SetLicense,
            this.barButtonShowProgLog,
            this.barButtonShowDevProfilesPath,
            this.barButtonBinDirOpen,
            this.btnHelp,
            this.watchLicense,
            this.barButtonSms,
            this.barSrvState4,
            this.barSrvState5,
            this.barSrvState6,
            this.OpenAppNote,
            this.second,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barStaticItem3,
            this.barStaticItem4,
            this.barStaticItem5,
            this.barStaticItem6,
            this.barStaticItem7,
            this.barStaticItem8,
            this.DevConnectIndicator,
            this.barCheckUseLargeFont,
            this.lblAhcProductID,
            this.barFwVer,
            this.resetBars,
            this.barBtnOpenAtgFolder,
            this.barButtonCheckFwUpdata,
            this.barButtonUpdateFwToStable,
            this.barCheckRestart,
            this.barButtonItem1,
            this.barBtnUnlock1,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barBtnTime,
            this.barToggleSwitchItem1,
            this.barButtonItem6,
            this.btnLoadAutoProfile,
            this.bartime,
            this.barAutoSetTime,
            this.barBtnUnlock,
            this.barStaticItem9,
            this.barBtnNew,
            this.bbiShowHideBrowser,
            this.btnCreateProfile,
            this.barStaticItem11,
            this.barStaticItem12,
            this.barSubItemServer,
            this.barButtonItem9,
            this.barButtonItem8,
            this.barLinkContainerItem1,
            this.barOpenServerForm,
            this.barSendFileToServer,
            this.barSendCommandsToServer,
            this.barButtonItem12,
            this.barButtonAddRef,
            this.barButtonItem13,
            this.barButtonFlashFormatTop,
            this.barBtnResetPas,
            this.barSubItem1,
            this.barButtonItem14,
            this.barBtnSelectLic,
            this.barBtnSupport,
            this.barButtonItem15,
            this.barButtonItem16,
            this.barbtnInsideSet,
            this.barbtnOutsideSet,
            this.barbtnIAllSet,
            this.barBtnSetDefault,
            this.barButtonItem17,
            this.barButtonItem18,
            this.barEditF4,
            this.barButtonItem19,
            this.barEditItem2,
            this.barEditItem3,
            this.barEditItem4,
            this.barEditF2,
            this.barEditF3,
            this.barButtonItem20,
            this.barButtonItem21,
            this.barButtonItem22,
            this.barButtonItem23,
            this.barButtonItem24,
            this.barEditF5,
            this.barEditF6,
            this.barEditF7,
            this.barEditF8,
            this.barEditF9,
            this.barStaticItem13,
            this.barButtonItem25,
            this.barSubItem2,
            this.lblAsn,
            this.lblWifi,
            this.barButtonItem26,
            this.barButtonItem27,
            this.bsiSmsAndCommand,
            this.bbiMobile,
            this.bbiDocumentationTScript,
            this.cbbiBrowser,
            this.bbiInternalEvents,
            this.bbiUpdateRemoteResource,
            this.bciBlockingInternetUpdates,
            this.bbiLanguage});
            this.barManager.MainMenu = this.bar4;
            this.barManager.MaxItemId = 196;
            this.barManager.OptionsStubGlyphs.Padding = new System.Windows.Forms.Padding(-1, -1, 5, -1);
            this.barManager.RegistryPath = "Software\\TELDENIX_Controllers\\GSMConf4\\BarManager5";
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.barItemProgressItem,
            this.repositoryItemLookUpEditHints1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.rieHotKeys,
            this.repositoryItemTextEdit4,
            this.repositoryItemLookUpEditHints3,
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEdit6,
            this.repositoryItemTextEdit7,
            this.repositoryItemTextEdit8,
            this.repositoryItemTextEdit9});
            this.barManager.ShowScreenTipsInMenus = true;
            this.barManager.StatusBar = this.bar5;
            this.barManager.ToolTipController = this.toolTipControllerCustom1;
            // 
            // bar4
            // 
            resources.ApplyResources(this.bar4, "bar4");
            this.bar4.BarName = "Main menu";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemDev),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemService),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemServer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2)});
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DrawBorder = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            // 
            // barSubItemFile
            // 
            resources.ApplyResources(this.barSubItemFile, "barSubItemFile");
            this.barSubItemFile.Id = 3;
            this.barSubItemFile.ImageOptions.ImageIndex = (int)(resources.GetObject("barSubItemFile.ImageOptions.ImageIndex"));
            this.barSubItemFile.ImageOptions.LargeImageIndex = (int)(resources.GetObject("barSubItemFile.ImageOptions.LargeImageIndex"));
            this.barSubItemFile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemFile.ImageOptions.SvgImage")));
            this.barSubItemFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnReadConfFromFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateProfile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonShowDevProfilesPath),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBinDirOpen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonShowDevLogPath),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonShowProgLog),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnOpenAtgFolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.barSubItemFile.Name = "barSubItemFile";
            // 
            // barBtnReadConfFromFile
            // 
            resources.ApplyResources(this.barBtnReadConfFromFile, "barBtnReadConfFromFile");
            this.barBtnReadConfFromFile.AllowRightClickInMenu = false;
            this.barBtnReadConfFromFile.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.barBtnReadConfFromFile.Id = 23;
            this.barBtnReadConfFromFile.ImageOptions.ImageIndex = (int)(resources.GetObject("barBtnReadConfFromFile.ImageOptions.ImageIndex"));
            this.barBtnReadConfFromFile.ImageOptions.LargeImageIndex = (int)(resources.GetObject("barBtnReadConfFromFile.ImageOptions.LargeImageIndex"));
            this.barBtnReadConfFromFile.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.profileMenu;
            this.barBtnReadConfFromFile.Name = "barBtnReadConfFromFile";
            this.barBtnReadConfFromFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnReadConfFromFile_ItemClick);
            // 
            // btnCreateProfile
            // 
            resources.ApplyResources(this.btnCreateProfile, "btnCreateProfile");
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
        #endregion
    }
}
