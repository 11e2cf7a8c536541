/*
 * Holds the main window's state and runs the show-and-hide behaviour of three resizable areas: the
 * parse-command panel, the log and the browser. Each area pairs a split container with a collapse
 * indicator. The splitter-moved handler records the last open position and flips the indicator
 * when a drag crosses a threshold. The indicator's collapse handler moves the splitter to its
 * hidden position or back to the remembered one. Guard flags keep programmatic changes to the menu
 * check items and splitters from re-entering the user handlers. Many alias properties expose the
 * same fields and methods under other names, and the form also clears a device's state when the
 * selection changes and wraps local firmware updates.
 */
namespace GSMConf
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Timers;
    using System.Windows.Forms;
    using CircularProgressBar;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraDialogs;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.Utils.Layout;
    using DevExpress.XtraTabbedMdi;
    using GlobalProjectParameter;
    using GSMConf.Configs;
    using GSMConf.CustomControl;
    using GSMConf.CustomControl.CollapseRealization;
    using GSMConf.CustomControl.LogRealization;
    using GSMConf.Domain;
    using GSMConf.Domain.Utility;
    using GSMConf.Devices;
    using GSMConf.Domain.Device;
    using GSMConf.Domain.Can;
    using GSMConf.Domain.FileSystem;
    using GSMConf.Domain.UpdateApp;
    using GSMConf.Forms;
    using GSMConf.Forms.License;
    using GSMConf.Controls.AuxiliaryUserControl;
    using GSMConf.Controls.ControlAssistant;
    using USBDevices;
    using GSMConf.Controls;
    using GSMConf.Configs.AGST;
    using Squirrel;
    using System.Net.Http;
    using GSMConf.Domain.Logger;
    using Microsoft.Extensions.Logging;
    using DevExpress.XtraBars.Docking2010.Customization;
    using GSMConf.Domain.Command;
    using GSMConf.Forms.MainFormRealization.MainAssistant;

    /*[::Project_cs:MainForm.cs]*/

    /* Project_cs:MainForm:GSMConf:Class */
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True while the parse-command row is shown in tpCenter; written only by
        /// SetParseCommandVisible.
        /// </summary>
        private bool _isParseCommandVisible;

        /// <summary>
        /// The panel's own collapsed state, kept apart from row visibility so
        /// SetParseCommandVisible(true) can bring back whatever state the panel had before.
        /// </summary>
        private bool _isHideParseCommandPanel;

        /// <summary>
        /// Set while RefreshParseCommandSplitterAppearance nudges the splitter, so
        /// sccParseCommand_SplitterMoved ignores those moves and keeps _lastHeightParseCommand
        /// intact.
        /// </summary>
        private bool _isParseCommandSplitterRefreshing;

        /// <summary>
        /// Last splitter position of sccParseCommand seen in SplitterMoved; reused when the panel
        /// is opened again.
        /// </summary>
        private int _lastHeightParseCommand;

        /// <summary>
        /// Last open log splitter position, measured from the top, so a larger value means a
        /// shorter log; only positions at or above the open limit (Height - 30) are stored.
        /// </summary>
        private int _lastSplitterPositionLog;

        /// <summary>
        /// Guard that keeps chiShowLog_CheckedChanged from reacting while UpdateLogCheckValue sets
        /// the check item.
        /// </summary>
        private bool _isProgramLogChange;

        /// <summary>
        /// Last open browser splitter position; only values up to Width - 110 are stored.
        /// </summary>
        private int _lastSplitterPsoitionBrowser;

        /// <summary>
        /// Guard that keeps bbiShowHideBrowser_CheckedChanged from reacting while
        /// UpdateBrowserCheckValue sets the check item.
        /// </summary>
        private bool _isProgramBrowserChange;

        internal System.Collections.Generic.List<DevExpress.XtraBars.BarStaticItem> statusBarItems = new System.Collections.Generic.List<DevExpress.XtraBars.BarStaticItem>();

        private int counter = 0;

        readonly System.ComponentModel.ComponentResourceManager resources
            = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));

        IAGDevice dev;

        string defaultPathBin;


        public GSMConf.Service.Session.ProfileManagerSession ProfileManagerSession;


        /// <summary>
        /// Static, so a single delegate is shared by every MainForm instance.
        /// </summary>
        public static System.Action StyleChange;


        /// <summary>
        /// BindingList raises ListChanged on add and remove, so bound controls refresh themselves;
        /// cbDevices_EditValueChanging expects the selected value to be a ConnectedDeviceItem.
        /// </summary>
        public readonly BindingList<ConnectedDeviceItem> connectedDevices = new BindingList<ConnectedDeviceItem>();

        /// <summary>
        /// The settings instance: agk, config, appSettings and Settings all read this same field,
        /// and agk is the only alias that can also replace it.
        /// </summary>
        internal AppConfig appConfig;
        // The other names the files give the settings object.
        internal AppConfig agk { get => appConfig; set => appConfig = value; }
        internal AppConfig config => appConfig;
        internal AppConfig appSettings => appConfig;
        internal AppConfig Settings => appConfig;

        internal GSMConf.View.IV mainView;

        internal BinDataRead binDataRead;

        internal DevLogRead devLogRead;

        internal DevConfigRead devConfigRead;

        internal DevConfigWrite devConfigWrite;

        internal DevConfigRestart devConfigRestart;

        LongDevProcess LongProcess = null;

        public bool isClickedRead = false;

        internal GSMConf.Forms.License.LicenseManager LicenseManager;

        ResourceLoadManager resourceLoadManager;

        AgstBaseConfig agstBase;

        string autoLoadedProfilePath = null;

        public GSMConf.ServerSettings serverForm = null;

        GSMConf.Forms.PropertyForm propForm = null;


        public GSMConf.WhatNewForm WhatNewForm = null;

        internal GSMConf.ResetPasForm resetPasForm;

        internal GSMConf.ResetSetForm resetSetForm;

        /// <summary>
        /// Static, so every MainForm instance shares one support form reference.
        /// </summary>
        static SupportForm supportForm = null;


        System.Diagnostics.Process appNoteProcess = null;

        public System.Diagnostics.Process helpFileProcess = null;

        public System.Diagnostics.Process helpGlonarusFileProcess = null;

        System.Diagnostics.Process commandsFileProcess = null;


        /// <summary>
        /// UpdateFwDevice calls into this; while it is null, that call throws, the exception is
        /// caught there, and the method returns false.
        /// </summary>
        FwUpdater fwUpdater = null;

        /// <summary>
        /// The interval is in milliseconds: 60 * 60 * 1000 = 3,600,000, which is one hour; a
        /// Windows Forms timer raises Tick on the UI thread.
        /// </summary>
        private readonly System.Windows.Forms.Timer CheckUpdatesConfTimer = new System.Windows.Forms.Timer { Interval = 60 * 60 * 1000 };

        readonly List<ModuleTreeItem> AllControlsTreeNodes = new List<ModuleTreeItem>();

        readonly List<BarButtonItem> HotBarButtons = new List<BarButtonItem>();

        private UnlockFunctionDevice _unlockForm;

        public CanForm canForm;

        public bool startconnectDevice = false;

        public DateTime lastTimeEventKeyDown = DateTime.UtcNow;

        public GSMConf.WaitControl waitControl;
        public Transparent overlay;
        private LicenseLoadForm licenseLoadForm;
        private StorageControlUserManipulation _storageControlUserManipulation;
        UpdateAppSystem _updateAppSystem;

        public Action EndLoadConfigRead;

        public Action EndCreateModule;


        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl sccContainerLog;
        private System.Windows.Forms.Timer timerDeviceDetect;
        private Bar bar2;
        internal DevExpress.XtraEditors.LookUpEdit cbDevices;
        public CustomControl.TreeListCustom tvModules;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private Bar bar4;
        private Bar bar5;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarSubItem barSubItemFile;
        private BarSubItem barSubItemView;
        public DevExpress.XtraBars.BarEditItem barItemProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar barItemProgressItem;
        private Bar bar1;
        private Bar toolsBar;
        public DevExpress.XtraBars.BarStaticItem lblGsm;
        private DevExpress.XtraBars.BarCheckItem chiShowLog;
        private Bar bar3;
        private Bar bar6;
        private Bar bar7;
        private Bar bar8;
        private DevExpress.XtraBars.BarButtonItem barBtnReadConfFromFile;
        private BarButtonItem barParamButton;
        private BarCheckItem barCeAutoRead;
        private Bar bar10;
        internal DevExpress.XtraBars.BarStaticItem barDeviceState;
        DevExpress.XtraBars.BarCheckItem barCheckUseLargeIcons;
        private DevExpress.XtraBars.Bar DevActionBar;
        private DevExpress.XtraBars.BarStaticItem barIpwrUSB;
        public DevExpress.XtraBars.BarStaticItem barIpwrBS;
        private DevExpress.XtraBars.BarStaticItem barIpwrReserv;
        private DevExpress.XtraBars.BarStaticItem lblBattery;
        private DevExpress.XtraBars.BarStaticItem barSrvState1;
        private DevExpress.XtraBars.BarStaticItem barSrvState2;
        private DevExpress.XtraBars.BarButtonItem barButtonClrRecords;
        private BarStaticItem barStaticItemEmpty;
        private DevExpress.Utils.SvgImageCollection svgBattery;
        public DevExpress.Utils.SvgImageCollection svgGsm;
        private Bar bar9;
        private Bar bar11;
        private BarSubItem barSubItemDev;
        private Bar devInfoBar;
        private DevExpress.Utils.SvgImageCollection svgBortPwr;
        private DevExpress.Utils.SvgImageCollection svgReservePwr;
        private DevExpress.Utils.SvgImageCollection svgUSBpwr;
        internal DevExpress.Utils.SvgImageCollection svgDevState;
        internal DevExpress.Utils.SvgImageCollection svgSrvState;
        private BarButtonItem barButtonShowDevLogPath;
        private BarButtonItem barButtonFlashFormat;
        private BarButtonItem barButtonFlashFormatTop;
        private BarButtonItem barButtonCancle;
        internal DevExpress.XtraBars.BarCheckItem barCheckButtonReadLogs;
        private BarCheckItem barCheckButtonReadLogsTop;
        private BarStaticItem barSrvState3;
        internal BarCheckItem barCheckButtonReadAll;
        public DevExpress.XtraBars.BarCheckItem barCheckButtonRead;
        public DevExpress.XtraBars.BarCheckItem barCheckButtonWrite;
        private BarButtonItem UpdateBtn;
        private BarStaticItem BinField;
        private BarStaticItem LOG;
        private Bar bar12;
        private DevExpress.Utils.SvgImageCollection svgConsistConf;
        private DevExpress.XtraBars.BarSubItem barSubItemService;
        private BarButtonItem About;
        private Bar bar13;
        private Bar bar14;
        private DevExpress.XtraBars.BarButtonItem SetLicense;
        private BarButtonItem barButtonShowProgLog;
        private BarButtonItem barButtonShowDevProfilesPath;
        private BarButtonItem barButtonBinDirOpen;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.BarButtonItem watchLicense;
        private DevExpress.XtraBars.BarButtonItem barButtonSms;
        private DevExpress.XtraBars.BarStaticItem barSrvState4;
        private DevExpress.XtraBars.BarStaticItem barSrvState5;
        private DevExpress.XtraBars.BarStaticItem barSrvState6;
        private DevExpress.XtraBars.BarButtonItem OpenAppNote;
        private DevExpress.XtraBars.BarSubItem second;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItem6;
        private DevExpress.XtraBars.BarStaticItem barStaticItem7;
        private DevExpress.XtraBars.BarStaticItem barStaticItem8;
        public DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarButtonItem DevConnectIndicator;
        private DevExpress.Utils.SvgImageCollection svgConnIndicator;
        private DevExpress.XtraBars.BarCheckItem barCheckUseLargeFont;
        internal DevExpress.XtraBars.BarStaticItem barHwVer;
        private DevExpress.XtraBars.BarStaticItem barFwVer;
        internal DevExpress.Utils.SvgImageCollection svgFwState;
        private BarButtonItem resetBars;
        private BarButtonItem barBtnOpenAtgFolder;
        internal DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private BarButtonItem barButtonCheckFwUpdata;
        private BarButtonItem barButtonUpdateFwToStable;
        private BarSubItem skinBarSubItem;
        private BarCheckItem barCheckRestart;
        private PopupMenu popupMenu1;
        private SimpleButton btnSendParseCommandsToServer;
        private BarButtonItem barButtonItem1;
        internal BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barBtnTime;
        private BarToggleSwitchItem barToggleSwitchItem1;
        private BarButtonItem barButtonItem6;
        private BarCheckItem btnLoadAutoProfile;
        public BarStaticItem bartime;
        private BarCheckItem barAutoSetTime;
        private BarButtonItem barBtnUnlock;
        private BarStaticItem barStaticItem9;
        private BarButtonItem barBtnNew;
        private SplitContainerControl sccBrowser;
        private BarCheckItem bbiShowHideBrowser;
        private BarSubItem barSubItemServer;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem8;
        private BarLinkContainerItem barLinkContainerItem1 = new BarLinkContainerItem();
        private Bar bar15;
        private BarButtonItem btnCreateProfile;
        private BarStaticItem barStaticItem11;
        private BarStaticItem barStaticItem10;
        private BarStaticItem barStaticItem12;
        private BarButtonItem barOpenServerForm;
        private BarButtonItem barSendCommandsToServer;
        private BarButtonItem barSendFileToServer;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonAddRef;
        private BarButtonItem barButtonItem13;
        private BarButtonItem barBtnResetPas;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItem14;
        private BarButtonItem barBtnSelectLic;
        private BarButtonItem barBtnSupport;
        private Bar bar16;
        private BarButtonItem barbtnInsideSet;
        private BarButtonItem barbtnOutsideSet;
        private BarButtonItem barbtnIAllSet;
        private BarButtonItem barButtonItem15;
        private BarButtonItem barButtonItem16;
        private BarButtonItem barBtnSetDefault;
        private BarButtonItem barButtonItem17;
        private BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarEditItem barEditF2;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieHotKeys;
        private DevExpress.XtraBars.BarEditItem barEditF3;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints repositoryItemLookUpEditHints3;
        private DevExpress.XtraBars.BarEditItem barEditF4;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints repositoryItemLookUpEditHints1;
        private BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarEditItem barEditItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarEditItem barEditF5;
        private DevExpress.XtraBars.BarEditItem barEditF6;
        private DevExpress.XtraBars.BarEditItem barEditF7;
        private DevExpress.XtraBars.BarEditItem barEditF8;
        private DevExpress.XtraBars.BarEditItem barEditF9;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private BarStaticItem barStaticItem13;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel rpModules;
        private DevExpress.Data.UnboundSource unboundSource1;
        private Bar bar17;
        private Bar bar18;
        private BarButtonItem barButtonItem25;
        private Bar bar19;
        private BarSubItem barSubItem2;
        public BarStaticItem lblAsn;
        public BarStaticItem lblWifi;
        public DevExpress.Utils.SvgImageCollection svgWifi;
        public DevExpress.Utils.SvgImageCollection svgASN;
        public BarStaticItem barLnavState;
        private BarButtonItem barButtonItem26;
        private BarButtonItem barButtonItem27;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private GSMConf.CustomControl.ToolTipControllerCustom ttcDragDropProfileMessage;
        private DevExpress.XtraBars.BarSubItem bsiSmsAndCommand;
        private DevExpress.XtraBars.BarButtonItem bbiMobile;
        private DevExpress.Utils.Layout.TablePanel tpLeft;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private Controls.AuxiliaryUserControl.BrowserMainUserControl browserMainUserControl1;
        private DevExpress.Utils.Layout.TablePanel tpCenter;
        private DevExpress.XtraEditors.PanelControl pcContainerControl;
        private DevExpress.XtraEditors.SplitContainerControl sccModelsControl;
        private DevExpress.XtraEditors.PanelControl pcLogPaddingContoler;
        private ToolTipControllerCustom toolTipControllerCustom1;
        private Controls.ControlAssistant.DragAndDropAssistant dragAndDropAssistant1;
        private DevExpress.XtraBars.BarButtonItem bbiDocumentationTScript;
        private CollapseIndicatorControl cicLog;
        internal ListBoxLogControl listBoxLog;
        private CollapseBarButtonItem cbbiBrowser;
        private DevExpress.XtraBars.BarButtonItem bbiInternalEvents;
        private DevExpress.XtraBars.BarButtonItem bbiUpdateRemoteResource;
        private DevExpress.XtraBars.BarCheckItem bciBlockingInternetUpdates;
        private Forms.MainFormRealization.MainAssistant.CommandLogMainFormControl commandLogMainFormControl1;
        private DevExpress.XtraEditors.SplitContainerControl sccParseCommand;
        private CollapseControl ccParseCommand;
        private DevExpress.XtraEditors.PanelControl pcParseCommand;
        private DevExpress.XtraBars.BarButtonItem bbiLanguage;
        private BarStaticItem lblAhcProductID;
        internal BarCheckItem barCheckButtonReadRecords;
        internal BarButtonItem barBtnUnlock1;
        private BarStaticItem srvState6;
        private DevExpress.Utils.SvgImageCollection svgSwitchState;
        private DevExpress.Utils.SvgImageCollection svgLevelIndicator;
        private DevExpress.Utils.SvgImageCollection svgStatusIndicator;
        internal DevExpress.Utils.SvgImageCollection svgToolIcons;

        // The other names the files give these fields.
        private BarStaticItem barSerial => lblAhcProductID;
        /// <summary>
        /// Read-write alias: getting or setting deviceWrite reads or replaces devConfigWrite
        /// itself, as deviceRestart and binDataReadProcess do for their fields.
        /// </summary>
        private DevConfigWrite deviceWrite { get => devConfigWrite; set => devConfigWrite = value; }
        private DevConfigRestart deviceRestart { get => devConfigRestart; set => devConfigRestart = value; }
        private BinDataRead binDataReadProcess { get => binDataRead; set => binDataRead = value; }
        internal ListBoxLogControl lcLog => listBoxLog;
        /// <summary>
        /// barStaticItemStatus is another name for srvState6.
        /// </summary>
        internal BarStaticItem barStaticItemStatus => srvState6;
        /// <summary>
        /// barDeviceName and barSerial both return the same status item, lblAhcProductID.
        /// </summary>
        private BarStaticItem barDeviceName => lblAhcProductID;
        /// <summary>
        /// ahf and barBtnLicenseByIMEI are the same button, barBtnUnlock1.
        /// </summary>
        internal BarButtonItem ahf => barBtnUnlock1;
        private BarButtonItem barBtnLicenseByIMEI => barBtnUnlock1;
        /// <summary>
        /// deviceSelector, deviceLookUp, devicesEdit and barBleDevicesComboBox all return
        /// cbDevices, so handlers attached through any of them land on one control.
        /// </summary>
        internal DevExpress.XtraEditors.LookUpEdit deviceSelector => cbDevices;
        internal DevExpress.XtraEditors.LookUpEdit deviceLookUp => cbDevices;
        internal DevExpress.XtraEditors.LookUpEdit devicesEdit => cbDevices;
        private DevExpress.XtraEditors.LookUpEdit barBleDevicesComboBox => cbDevices;
        /// <summary>
        /// Go by the mapping, not the names: serverStateImages is svgLevelIndicator,
        /// navStatusImages is svgSwitchState and antStatusImages is svgStatusIndicator.
        /// </summary>
        internal DevExpress.Utils.SvgImageCollection serverStateImages => svgLevelIndicator;
        internal DevExpress.Utils.SvgImageCollection navStatusImages => svgSwitchState;
        internal DevExpress.Utils.SvgImageCollection antStatusImages => svgStatusIndicator;
        /// <summary>
        /// devicePanel and memoryMonitor both return devStatePanel, so assigning devStatePanel
        /// changes what both aliases give.
        /// </summary>
        internal DeviceStatePanel devicePanel => devStatePanel;
        internal DeviceStatePanel memoryMonitor => devStatePanel;

        // The other names the files give these methods.
        internal Action<int, int, string> ShowProgress => OnProgressInvoke;
        /// <summary>
        /// ShowProgress and UpdateProgress both wrap OnProgressInvoke, while the read and write
        /// variants wrap the mill-bytes and bytes handlers; each property read builds a new
        /// delegate instance.
        /// </summary>
        internal Action<int, int, string> UpdateProgress => OnProgressInvoke;
        internal Action<int, int, string> UpdateReadProgress => OnProgressFileExecuteMillBytes;
        internal Action<int, int, string> UpdateWriteProgress => OnProgressFileExecuteBytes;
        /// <summary>
        /// Forwards to TryLoadStartProfile unchanged, so it has the same result and exceptions.
        /// </summary>
        internal Task<bool> LoadOrApplyProfile(string filePath) => TryLoadStartProfile(filePath);
        internal string SaveWrittenProfile(IAGDevice dev, byte[] profBytes) => SaveBinProfileToFolder(dev, profBytes);
        internal string SaveServerPasswordFile(IAGDevice dev, string devSrvPass) => SaveDbfPasswordToFolder(dev, devSrvPass);
        /// <summary>
        /// Two overloads of SaveBinProfileDialog; SaveDeviceProfileToFile passes an explicit file
        /// path, and SaveProfileFile leaves it to the default.
        /// </summary>
        internal string SaveProfileFile(IAGDevice dev, byte[] profBytes) => SaveBinProfileDialog(dev, profBytes);
        internal string SaveDeviceProfileToFile(IAGDevice dev, byte[] profBytes, string filepath) => SaveBinProfileDialog(dev, profBytes, filepath);

        /// <summary>
        /// Memory of the selected device in the status bar.
        /// </summary>
        internal DeviceStatePanel devStatePanel;

        /* Project_cs:Function:MainForm:ParseCommandPanel:Getter:GetParseCommandVisible:bool */
        private bool GetParseCommandVisible()
        {
            return _isParseCommandVisible;
        }

        /* Project_cs:Function:MainForm:ParseCommandPanel:Setter:SetParseCommandVisible:bool:void */
        private void SetParseCommandVisible(bool isVisible)
        {
            _isParseCommandVisible = isVisible;

            // Hides or shows the whole table row that holds the collapse control.
            tpCenter.SetRowVisible(ccParseCommand, isVisible);

            // A hidden row always forces the splitter into its hidden state; a visible row
            // restores the panel's own collapse choice. Example: visible=true with
            // _isHideParseCommandPanel=false opens it, while visible=false hides it whatever the
            // flag says.
            UpdateHideParseCommandPanel(!isVisible || _isHideParseCommandPanel);
        }

        /* Project_cs:Function:MainForm:ParseCommandPanel:Setter:SetParseCommandPanelHide:bool:void */
        private void SetParseCommandPanelHide(bool isHide)
        {
            // Stored before updating so a later SetParseCommandVisible(true) restores this choice.
            _isHideParseCommandPanel = isHide;

            UpdateHideParseCommandPanel(isHide);
        }

        /* Project_cs:Function:MainForm:ParseCommandPanel:Convert:UpdateHideParseCommandPanel:bool:void */
        private void UpdateHideParseCommandPanel(bool isHide)
        {
            if (isHide)
            {
                // Hidden state: the splitter is pinned at 0 and can't be dragged, and the split
                // glyph is shown.
                sccParseCommand.IsSplitterFixed = true;
                sccParseCommand.SplitterPosition = 0;
                sccParseCommand.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                sccParseCommand.IsSplitterFixed = false;
                // Open state restores the last recorded height; cicParseCommand_Collapse then
                // clamps it up to the minimum open height.
                sccParseCommand.SplitterPosition = _lastHeightParseCommand;
                sccParseCommand.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
            }

            // The fixed and position changes alone don't always repaint, so the splitter is nudged
            // and redrawn.
            RefreshParseCommandSplitterAppearance();
        }

        /* Project_cs:Function:MainForm:ParseCommandPanel:Setter:RefreshParseCommandSplitterAppearance:void */
        private void RefreshParseCommandSplitterAppearance()
        {
            // Moves the splitter one pixel and back so the container lays out again, then restores
            // the fixed flag; the guard flag keeps these moves out of
            // sccParseCommand_SplitterMoved, and finally clears it even if a setter throws.
            void refresh()
            {
                _isParseCommandSplitterRefreshing = true;
                try
                {
                    int currentPosition = sccParseCommand.SplitterPosition;
                    bool isFixed = sccParseCommand.IsSplitterFixed;

                    sccParseCommand.IsSplitterFixed = false;
                    // Example: at position 0 it goes to 1 and then 0; at 120 it goes to 121 and
                    // then 120. Either way the value really changes before returning.
                    sccParseCommand.SplitterPosition = currentPosition > 0 ? currentPosition + 1 : 1;
                    sccParseCommand.SplitterPosition = currentPosition;
                    sccParseCommand.IsSplitterFixed = isFixed;
                }
                finally
                {
                    _isParseCommandSplitterRefreshing = false;
                }

                // Invalidate marks the container and its children dirty, and Update paints them at
                // once instead of waiting for the message loop.
                sccParseCommand.Invalidate(invalidateChildren: true);
                sccParseCommand.Update();
            }

            // Nothing to lay out or redraw without a live window handle, and BeginInvoke needs
            // one.
            if (sccParseCommand.IsDisposed || !sccParseCommand.IsHandleCreated)
            {
                return;
            }

            // From another thread the refresh is queued onto the UI thread and this call returns
            // without waiting.
            if (InvokeRequired)
            {
                BeginInvoke((Action)refresh);
                return;
            }

            refresh();
        }

        /* Project_cs:Function:MainForm:ParseCommandPanel:Event:cicParseCommand_Collapse:object,EventArgs:void */
        private void cicParseCommand_Collapse(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Re-runs the handler on the UI thread and blocks until it finishes, since the
                // code below touches controls.
                Invoke(new Action(() => cicParseCommand_Collapse(sender, e)));
                return;
            }

            if (ccParseCommand.IsCollapse)
            {
                SetParseCommandPanelHide(true);
            }
            else
            {
                SetParseCommandPanelHide(false);
                // The remembered height may be tiny from a drag that collapsed the panel, so it is
                // raised to the minimum. Example: 40 becomes 124, or 138 with large fonts; 200
                // stays 200.
                sccParseCommand.SplitterPosition = MathC.Clamp(_lastHeightParseCommand, GetMinOpenHeightParseCommand(), int.MaxValue);
            }

            // Chained assignment: both appConfig.mmvisible and dd.Instance.mmVisible receive the
            // same expanded-state value.
            appConfig.mmvisible = dd.Instance.mmVisible = !ccParseCommand.IsCollapse;
        }

        /* Project_cs:Function:MainForm:ParseCommandPanel:Event:sccParseCommand_SplitterMoved:object,EventArgs:void */
        private void sccParseCommand_SplitterMoved(object sender, EventArgs e)
        {
            // Moves made by RefreshParseCommandSplitterAppearance are not user drags and must not
            // overwrite the remembered height.
            if (_isParseCommandSplitterRefreshing)
            {
                return;
            }

            // Recorded on every user move, including small ones that collapse the panel.
            _lastHeightParseCommand = sccParseCommand.SplitterPosition;

            // At or below the threshold (59 with either font size) an open panel collapses. The
            // return skips the second check, which at exactly 59 would also match.
            if (sccParseCommand.SplitterPosition <= GetHeightChangedCollapseParseCommand()
                && !ccParseCommand.IsCollapse)
            {
                ccParseCommand.IsCollapse = true;
                SetParseCommandPanelHide(true);
                return;
            }

            // Dragging an already collapsed panel back to the threshold or above reopens it.
            // Example: from 0 to 70 reopens it and keeps 70 as the height.
            if (sccParseCommand.SplitterPosition >= GetHeightChangedCollapseParseCommand()
                && ccParseCommand.IsCollapse)
            {
                ccParseCommand.IsCollapse = false;
                SetParseCommandPanelHide(false);
            }
        }

        /* Project_cs:Function:MainForm:ParseCommandPanel:GetSetter:GetMinOpenHeightParseCommand:int */
        private int GetMinOpenHeightParseCommand()
        {
            // Minimum open height in pixels, larger when appConfig.largeFont is true; a null
            // largeFont counts as false.
            return (appConfig.largeFont ?? false) ? 138 : 124;
        }

        /* Project_cs:Function:MainForm:ParseCommandPanel:GetSetter:GetHeightChangedCollapseParseCommand:int */
        private int GetHeightChangedCollapseParseCommand()
        {
            // Collapse threshold = minimum open height minus a margin: 138 - 80 = 58 with large
            // fonts, 124 - 65 = 59 otherwise.
            return GetMinOpenHeightParseCommand() - ((appConfig.largeFont ?? false) ? 80 : 65);
        }


        /* Project_cs:Function:MainForm:Log:Event:cicLog_Collapse:object,EventArgs:void */
        private void cicLog_Collapse(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => cicLog_Collapse(sender, e)));
                return;
            }
            if (cicLog.IsCollapse)
            {
                // Hidden log: splitter at the full container height, so the lower panel has no
                // height.
                sccContainerLog.SplitterPosition = GetMinPositionSplitLog();
            }
            else
            {
                var minPosition = GetMinOpenPositionSplitLog();
                // Opening keeps the remembered position, capped at Height - 30 so at least 30 px
                // of log show. Example: Height 400 and last 390 gives 370; last 250 stays 250.
                sccContainerLog.SplitterPosition = MathC.Clamp(_lastSplitterPositionLog, 0, minPosition);
            }

            // Persists the choice and syncs the menu check item without triggering its handler.
            appConfig.ShowLog = !cicLog.IsCollapse;
            UpdateLogCheckValue();
        }

        /* Project_cs:Function:MainForm:Log:Setter:UpdateLogCheckValue:void */
        private void UpdateLogCheckValue()
        {
            _isProgramLogChange = true;
            // A null appConfig unchecks the item.
            chiShowLog.Checked = appConfig?.ShowLog ?? default;
            _isProgramLogChange = false;
        }

        /* Project_cs:Function:MainForm:Log:Button:chiShowLog_CheckedChanged:object,ItemClickEventArgs:void */
        private void chiShowLog_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Ignores changes made by UpdateLogCheckValue and clicks that come before settings
            // load.
            if (_isProgramLogChange || appConfig == null)
            {
                return;
            }

            appConfig.ShowLog = chiShowLog.Checked;

            UpdateCollapse();
        }

        /* Project_cs:Function:MainForm:Log:Setter:UpdateCollapse:void */
        private void UpdateCollapse()
        {
            // A null appConfig gives false, meaning not collapsed.
            bool isCollapse = (!appConfig?.ShowLog).GetValueOrDefault();

            // When opening a log that was last dragged nearly shut, the remembered position resets
            // to Height - 80. Example: Height 400 and last 395 becomes 320.
            if (!isCollapse && _lastSplitterPositionLog > GetDefaultPositionSplitLog())
            {
                _lastSplitterPositionLog = GetDefaultPositionSplitLog();
            }
            cicLog.IsCollapse = isCollapse;
        }

        /* Project_cs:Function:MainForm:Log:Event:sccContainerLog_SplitterMoved:object,EventArgs:void */
        private void sccContainerLog_SplitterMoved(object sender, EventArgs e)
        {
            // Only open positions are remembered, so collapsing never overwrites the size to
            // restore. Example: Height 400 records 370 and below.
            if (sccContainerLog.SplitterPosition <= GetMinOpenPositionSplitLog())
            {
                _lastSplitterPositionLog = sccContainerLog.SplitterPosition;
            }
            // Collapses above Height - 20 and reopens below Height - 30; the gap keeps the state
            // from flickering. Example: Height 400 collapses at 385, reopens at 365, and 375
            // changes nothing.
            if (sccContainerLog.SplitterPosition > GetMinPositionSplitLog() - 20
                && !cicLog.IsCollapse)
            {
                cicLog.IsCollapse = true;
            }
            else if (sccContainerLog.SplitterPosition < GetMinOpenPositionSplitLog()
                && cicLog.IsCollapse)
            {
                cicLog.IsCollapse = false;
            }
        }


        /// <summary>
        /// Default open position leaves 80 px of log; a negative result is clamped to 0 while the
        /// container is tiny.
        /// </summary>
        int GetDefaultPositionSplitLog()
        {
            return MathC.Clamp(sccContainerLog.Height - 80, 0, int.MaxValue);
        }

        /// <summary>
        /// Largest position still counted as open, leaving 30 px of log, never below 0.
        /// </summary>
        int GetMinOpenPositionSplitLog()
        {
            return MathC.Clamp(sccContainerLog.Height - 30, 0, int.MaxValue);
        }

        /// <summary>
        /// Hidden position: the full container height, never below 0.
        /// </summary>
        int GetMinPositionSplitLog()
        {
            return MathC.Clamp(sccContainerLog.Height, 0, int.MaxValue);
        }


        /* Project_cs:Function:MainForm:Browser:Event:cbbiBrowser_Collapse:object,EventArgs:void */
        private void cbbiBrowser_Collapse(object sender, EventArgs e)
        {
            if (cbbiBrowser.IsCollapse)
            {
                // Collapsed browser: splitter at the full width, so the right panel has no width.
                sccBrowser.SplitterPosition = GetMinPositionSplitBrowser();
            }
            else
            {
                var minPosition = GetMinOpenPositionSplitBrowser();
                // Opening caps the remembered position at Width - 110, leaving at least 110 px.
                // Example: width 900 and last 850 gives 790.
                sccBrowser.SplitterPosition = MathC.Clamp(_lastSplitterPsoitionBrowser, 0, minPosition);
            }
            // This handler does not save to appConfig; it only syncs the menu check item.
            UpdateBrowserCheckValue();
        }

        /* Project_cs:Function:MainForm:Browser:Event:sccBrowser_SplitterMoved:object,EventArgs:void */
        private void sccBrowser_SplitterMoved(object sender, EventArgs e)
        {
            // Only positions at or below Width - 110 are remembered. Example: width 900 records
            // 790 and below.
            if (sccBrowser.SplitterPosition <= GetMinOpenPositionSplitBrowser())
            {
                _lastSplitterPsoitionBrowser = sccBrowser.SplitterPosition;
            }
            // Collapses above Width - 60 and reopens below Width - 110. Example: width 900
            // collapses at 850, reopens at 780, and 820 changes nothing.
            if (sccBrowser.SplitterPosition > GetMinPositionSplitBrowser() - 60
                && !cbbiBrowser.IsCollapse)
            {
                cbbiBrowser.IsCollapse = true;
            }
            else if (sccBrowser.SplitterPosition < GetMinOpenPositionSplitBrowser()
                && cbbiBrowser.IsCollapse)
            {
                cbbiBrowser.IsCollapse = false;
            }
        }

        /* Project_cs:Function:MainForm:Browser:Getter:GetDefaultPositionSplitBrowser:int */
        int GetDefaultPositionSplitBrowser()
        {
            // Integer division: width 900 gives 900 - 300 = 600, so the browser takes a third;
            // width 100 gives 100 - 33 = 67.
            return MathC.Clamp(sccBrowser.Width - (sccBrowser.Width / 3), 0, int.MaxValue);
        }

        /* Project_cs:Function:MainForm:Browser:Getter:GetMinOpenPositionSplitBrowser:int */
        int GetMinOpenPositionSplitBrowser()
        {
            // Largest position still counted as open, leaving 110 px for the browser, never below
            // 0.
            return MathC.Clamp(sccBrowser.Width - 110, 0, int.MaxValue);
        }

        /* Project_cs:Function:MainForm:Browser:Getter:GetMinPositionSplitBrowser:int */
        int GetMinPositionSplitBrowser()
        {
            // Hidden position: the full width, never below 0.
            return MathC.Clamp(sccBrowser.Width, 0, int.MaxValue);
        }

        /* Project_cs:Function:MainForm:Browser:Setter:UpdateBrowserCheckValue:void */
        void UpdateBrowserCheckValue()
        {
            _isProgramBrowserChange = true;
            // The check item mirrors the indicator, and the guard keeps its handler from calling
            // ChangeCollapseBrowser again.
            bbiShowHideBrowser.Checked = !cbbiBrowser.IsCollapse;
            _isProgramBrowserChange = false;
        }

        /* Project_cs:Function:MainForm:Browser:Event:bbiShowHideBrowser_CheckedChanged:object,ItemClickEventArgs:void */
        private void bbiShowHideBrowser_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (_isProgramBrowserChange)
            {
                return;
            }

            // A checked item means shown, so its negation is the collapsed state.
            ChangeCollapseBrowser(!bbiShowHideBrowser.Checked);
        }

        /* Project_cs:Function:MainForm:Browser:Setter:ChangeCollapseBrowser:void */
        void ChangeCollapseBrowser()
        {
            // Toggles: an open browser collapses and a collapsed one opens.
            ChangeCollapseBrowser(!cbbiBrowser.IsCollapse);
        }

        /* Project_cs:Function:MainForm:Browser:Setter:ChangeCollapseBrowser:bool:void */
        void ChangeCollapseBrowser(bool isCollapse)
        {
            // The test uses the current state, not the requested one: while the browser is open
            // and the remembered position is past the default, it resets. Example: width 900 and
            // last 800 becomes 600.
            if (!cbbiBrowser.IsCollapse && _lastSplitterPsoitionBrowser > GetDefaultPositionSplitBrowser())
            {
                _lastSplitterPsoitionBrowser = GetDefaultPositionSplitBrowser();
            }
            cbbiBrowser.IsCollapse = isCollapse;
        }

        /* Project_cs:Function:MainForm:Browser:Convert:SetMinPositionSplitBrowser:void */
        void SetMinPositionSplitBrowser()
        {
            // Width past Width - 60, so the next SplitterMoved marks the indicator collapsed.
            sccBrowser.SplitterPosition = GetMinPositionSplitBrowser();
        }

        /* Project_cs:Function:MainForm:Variable:Getter:lastModule:string */
        public string lastModule { get; set; }

        /* Project_cs:Function:MainForm:Module:Getter:firstRunDevice:bool */
        public bool firstRunDevice { get; set; }

        public int counterModules { get; set; }


        private void cbDevices_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // During EditValueChanging, EditValue still holds the old selection, so that device's
            // state is undone before the switch; a null or other value does nothing.
            if (!(this.cbDevices.EditValue is ConnectedDeviceItem ext))
            {
                return;
            }

            this.UnInitDevState(ext);
        }


        async Task<bool> UpdateFwDevice(ConnectedDeviceItem it)
        {
            try
            {
                // false is passed as TryToUpdateDeviceFromLocalFw's second argument.
                return await fwUpdater.TryToUpdateDeviceFromLocalFw(it, false);
            }
            catch (Exception ex)
            {
                // An exception is logged twice, as a user-facing error and as a debug entry with
                // the exception, and then false is returned.
                logger.LogError(ResourceTextUI.MainForm_UpdateFwDevice_Exception);
                logger.LogDebug(ex, $"Exception , Bug_Report#00928");
            }
            return default;
        }


        public int counterConnect = 0;

        DevConfigInitial init;
    }
}
