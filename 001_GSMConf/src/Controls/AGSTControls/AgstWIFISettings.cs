/*
 * Shows one AgstWIFIConfig in a DevExpress vertical grid and moves it to and from the device as
 * command entries. Commands from GetReadCommands or GetStatusCommands have their replies parsed by
 * ConfigReaded or StatusConfigReaded, which then refresh the grid. GetFullConfig builds the
 * commands to write, after BeforeWriteConfig has committed any open cell edit. The type checkbox
 * switches the static address rows on or off. From protocol version 2, loading the control starts
 * a network scan: WIFISCANSSID is sent, then GWIFILISTSSID is polled every 2 s until a non-BUSY
 * reply arrives or 60 s pass, and the SSID combo is filled from the reply.
 */
using DevExpress.XtraVerticalGrid;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using DryIoc;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Microsoft.Extensions.Configuration;

using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Devices;
using GSMConf.Domain.Device;

namespace GSMConf.Controls.AGSTControls
{
    /// <summary>
    /// Класс для проверки в Init TreeListNodes [ModuleTreeItem].
    /// Аттрибут ControlIdAttribute указывает на уникальный id интерфейса ControlSettingsCustom'а
    /// устройства.
    /// </summary>
    [Domain.ControlId("agst-wifi")]
    public class AgstWIFISettings: BaseControl, IModuleControl
    {

        /// <summary>
        /// Returns the same object as config, typed as BaseConfig.
        /// </summary>
        public BaseConfig MainConfig { get { return config; } }

        readonly InvokeContainer invoker;

        /// <summary>
        /// A new source is created for each scan in SendRequestAndFindSSID and read by FindSSID. It
        /// is cancelled only when the 60 s race is lost, which stops the polling loop.
        /// </summary>
        private CancellationTokenSource findSsidCts;

        public ModuleTreeItem treeNode { get; }
        /// <summary>
        /// Passed to UserControlWIFI in the constructor.
        /// </summary>
        public int version { get; } = 2;
        protected ILogger<AgstWIFISettings> logger { get; set; }
        
        protected AgstWIFIConfig config { get; set; }
        
        /// <summary>
        /// Holds exactly the one config, so the grid shows it as its only record; each grid row
        /// binds to a config property through its FieldName.
        /// </summary>
        public BindingList<AgstWIFIConfig> WifiBinding { get; set; } = new BindingList<AgstWIFIConfig>();

        /// <summary>
        /// InitializeComponent must run first, because the masks and handlers below use editors it
        /// creates. The tree item id is taken from the ControlId attribute, or from the type name
        /// when the attribute is absent.
        /// </summary>
        public AgstWIFISettings(IAGDevice agDevice, ILogger<AgstWIFISettings> baseLogger, AgstWIFIConfig config, InvokeContainer invoker, Domain.AppConfig appConfig) : base(agDevice, baseLogger, appConfig)
        {
            InitializeComponent();
            logger = baseLogger;
            this.config = config;
            this.invoker = invoker;

            var idAttribute = GetType().GetCustomAttribute<Domain.ControlIdAttribute>();
            var uniqueControlID = idAttribute != null ? idAttribute.id : GetType().Name;
            
            treeNode = new ModuleTreeItem()
            {
                caption = ResourceTextUI.AgstWIFISettings_Tab,
                id = uniqueControlID,
                control = this
            };

            WifiBinding.Add(config);
            vgWIFI.DataSource  = WifiBinding;

            // A companion UserControlWIFI is registered with the communication session only when
            // the device is read directly.
            if (agDevice.DeviceReadType.Type == DeviceReadType.byDevice)
            {
                invoker.mainForm.ProfileManagerSession.CommunicationControlSession.AddCommunicationControls
                    (agDevice, new UserControlWIFI(agDevice, baseLogger, config, invoker, appConfig, version,this));
            }


            rieIp.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            rieIp.Mask.EditMask = @"(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";

            riePeriod.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // After optional leading zeros, accepts whole numbers from 10 to 43200. For example,
            // 60 and 0043200 pass, while 5 and 43201 do not, because no branch matches a single
            // digit.
            riePeriod.Mask.EditMask = @"0*([1-8][0-9]|9[0-9]|[1-8][0-9]{2}|9[0-8][0-9]|99[0-9]|[1-8][0-9]{3}|9[0-8][0-9]{2}|99[0-8][0-9]|999[0-9]|[1-3][0-9]{4}|4[0-2][0-9]{3}|43[01][0-9]{2}|43200)";

            //id Включить - Отключить, так как эти команды между собой связаны
            chkType.EditValueChanging += ChkType_EditValueChanging;

            rieRestart.ButtonClick += RieRestart_ButtonClick;
        }

        /// <summary>
        /// Sends WIFIRESTART and waits for it. An ok status is logged as information; anything else
        /// is logged as a warning made of the command text and status, which is empty when there is
        /// no response.
        /// </summary>
        private async void RieRestart_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
           
            var response = await agDevice.chat.ProcessCommandBlocked
                ("WIFIRESTART;", 1, new Domain.ChatContext(GetCaller(), GetSourcePath(), GetLineNumber()), false);
            if (response?.reply?.status == CommandResult.ok)
            {
                logger.LogInformation(ResourceTextUI.AgstWIFISettings_RieRestart_ButtonClick_CommandNotOk);
                return;
            }

            logger.LogWarning(response?.command + response?.reply?.status.ToString());
        }

        /// <summary>
        /// Runs before the checkbox value is committed and writes the new value straight into
        /// config.type ("1" when checked, "0" when unchecked, as set on chkType). This makes the
        /// row states follow at once. A null value makes type null, which enables the rows.
        /// Exceptions are logged and swallowed, and the edit is not cancelled.
        /// </summary>
        private void ChkType_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                
                config.type = e.NewValue?.ToString();
        
                DisabledIP(config.type);

                config.NotifyConfigChanged();
            }
            catch(Exception ex)
            {

                logger.LogWarning("ChkType_EditValueChanging - " + ex.Message);
                logger.LogDebug(ex, $"ChkType_EditValueChanging");
            }
        }
        
        /// <summary>
        /// Only the exact string "1" disables the IP, mask, DNS and qw rows; "0", null and any
        /// other value enable them.
        /// </summary>
        private void DisabledIP(string res)
        {
            if (res == "1")
            {
                rowIP.Enabled = false;
                rowmask.Enabled = false;
                rowdns.Enabled = false;
                rowqw.Enabled = false;

            }
            else
            {
                rowIP.Enabled = true;
                rowmask.Enabled = true;
                rowdns.Enabled = true;
                rowqw.Enabled = true;
            }
        }
        /// <summary>
        /// The last argument is false here and true in GetStatusCommands. The same flag is passed
        /// to ParseCommandReplies, so settings and status use separate command sets.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return config.GetReadCommandList(GetModuleConfig(),this.isLoaded, agDevice, readFromDevType == DeviceReadType.fromProfile, false);
        }
         
        /// <summary>
        /// The previous type is captured before parsing so the handler can be invoked with the old
        /// and new values. Setting config.type from code raises no editor event, so without this
        /// call the IP rows would keep their old enabled state. RefreshDataSource then reloads the
        /// grid from the updated config.
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            vgWIFI.CloseEditor();

            var chk = config?.type;

            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();

            ChkType_EditValueChanging(this.chkType, new ChangingEventArgs(chk, config?.type));

            vgWIFI.RefreshDataSource();
        }


        /// <summary>
        /// PostEditor pushes a value still open in a cell into config, so GetFullConfig includes
        /// it. This method never vetoes a write.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            vgWIFI.PostEditor();
            return true;
        }
        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
        }
        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(),isProfile);
        }

        #region interface IModuleControl


        /// <summary>
        /// Scoped reuse makes resolutions within one DryIoc scope share a single AgstWIFIConfig.
        /// </summary>
        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            dc.Register<AgstWIFIConfig>(Reuse.Scoped);
        }

        /// <summary>
        /// Список команд на чтение статуса из устройства
        /// </summary>
        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // Unlike GetReadCommands, this takes the profile flag from the device's current read
            // type rather than from a parameter.
            return config.GetReadCommandList(GetModuleConfig(), this.isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.fromProfile, true);
        }

        /// <summary>
        /// Обработка ответов с устройства
        /// </summary>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Repaints with Refresh instead of RefreshDataSource and leaves the type-dependent row
            // states unchanged.
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();

            vgWIFI.Refresh();
        }
        #endregion

        public void CloseControl()
        { }
        /// <summary>
        /// Commits the edited cell into config first, so NotifyConfigChanged reports the new value.
        /// </summary>
        private void vgWIFI_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            vgWIFI.PostEditor();
            config.NotifyConfigChanged();
        }

        private void AgstWIFISettings_Load(object sender, EventArgs e)
        {
            // A profile has no live device, so the status category and the MAC, stage, restart and
            // scan rows are hidden.
            if (agDevice.DeviceReadType.Type == DeviceReadType.fromProfile)
            {
                category4.Visible = false;
                rowstage.Visible = false;
                rowmac.Visible = false;
                rowrestart.Visible = false;
                rowResearch.Visible = false;
            }
            // When GetModuleConfig returns null, the lifted comparison null < 2 is false, so the
            // else branch runs and a scan starts. The scan is not awaited, so Load finishes first.
            if (this.GetModuleConfig()?.version < 2)
            {
                rowResearch.Visible = false;
                rieListSSID.Buttons.Clear();
            }
            else
            {
                rieWifiResearch_Click(null,null);
            }
            
            DisabledIP(config.type);
            // Fills the stage lookup from the WIFIStages enum values, keeping duplicates because
            // isDistinct is false.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieStages, GSMConf.Domain.EnumHelper.GetLueDataList<WIFIStages, int>(isDistinct : false).ToArray(),
                                            searchMode: SearchMode.AutoFilter ,isGuessColumns: false);
        }
        void vgWIFI_MouseMove(object sender, MouseEventArgs e)
        {
            VGridHitInfo hi = this.vgWIFI.CalcHitInfo(e.Location);
            // RecordIndex >= 0 limits the hand cursor to the restart row's value cell, excluding
            // its header.
            if (hi.RecordIndex >= 0 && hi.Row == rowrestart)
            {
                this.vgWIFI.Cursor = Cursors.Hand;
            }
            else
            {
                this.vgWIFI.Cursor = Cursors.Default;
            }
        }
        private void AgstWIFISettings_StyleChanged(object sender, EventArgs e)
        {
            // Re-reads WindowText from the current skin after a style change, so the MAC cell and
            // restart button text follow the theme.
            rowmac.AppearanceCell.BackColor = dd.Header;
            rowmac.AppearanceCell.ForeColor = CommonSkins.GetSkin(LookAndFeel)
                                                        .Colors["WindowText"];
            rieRestart.Buttons[0].Appearance.ForeColor = CommonSkins
                                                                    .GetSkin(LookAndFeel)
                                                                    .Colors["WindowText"];
        }
        /// <summary>
        /// The button and row stay locked while the scan runs. SendRequestAndFindSSID catches its
        /// own exceptions, so the unlock steps also run after a failure.
        /// </summary>
        async void rieWifiResearch_Click(object sender, EventArgs e)
        {
            this.rieWifiResearch.Buttons[0].Enabled = false;
            this.rowResearch.Properties.AllowEdit = false;
            this.rieWifiResearch.Buttons[0].Caption = ResourceTextUI.AgstWIFISettings_rieWifiResearch_Click_WiFi_Search;
            await SendRequestAndFindSSID();
            this.rowResearch.Properties.AllowEdit = true;
            this.rieWifiResearch.Buttons[0].Caption = ResourceTextUI.AgstWIFISettings_rieWifiResearch_Click_Wifi_Update;
            this.rieWifiResearch.Buttons[0].Enabled = true;
        }

        /// <summary>
        /// The scan command is sent with a 15 argument and each poll with 10. If the first reply is
        /// "No wifi power", the error is logged; any other non-OK reply ends the scan with no
        /// message.
        /// </summary>
        private async Task SendRequestAndFindSSID()
        {

            try
            {
                logger.LogInformation(ResourceTextUI.AgstWIFISettings_SendRequestAndFindSSID_Start);
                var response = await agDevice.chat.ProcessCommandBlocked
                        ("WIFISCANSSID", 15, new Domain.ChatContext(GetCaller(), GetSourcePath(), GetLineNumber()), false);
                if (response?.reply?.reply == "OK")
                {
                    var res = new CommandEntry();
                    findSsidCts = new CancellationTokenSource();
                    var firstTask = FindSSID(res);
                    // FindSSID ends before the timeout only after receiving a non-null, non-BUSY
                    // reply. On timeout the token stops the loop at its next check, but a
                    // GWIFILISTSSID already in progress is not interrupted, and the previous SSID
                    // list is kept.
                    if (await Task.WhenAny(firstTask, Task.Delay(60000)) == firstTask)
                    {
                        res = await firstTask;
                    }
                    else
                    {
                        findSsidCts.Cancel();
                        logger.LogError(ResourceTextUI.AgstWIFISettings_SendRequestAndFindSSID_Timeout);
                        return;
                    }
                    
                    rieListSSID.Items.Clear();
                    if (res?.reply?.reply == "No wifi power")
                    {
                        logger.LogError(ResourceTextUI.AgstWIFISettings_SendRequestAndFindSSID_NotWifiPower);
                        return;
                    }
                    // RemoveEmptyEntries drops blanks, so "Home,,Office" yields the two items Home
                    // and Office.
                    rieListSSID.Items.AddRange(res?.reply?.reply?.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                    logger.LogInformation(ResourceTextUI.AgstWIFISettings_SendRequestAndFindSSID_successfully);
                    return;
                }
                if (response?.reply?.reply == "No wifi power")
                {
                    logger.LogError(ResourceTextUI.AgstWIFISettings_SendRequestAndFindSSID_NotWifiPower);
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ResourceTextUI.AgstWIFISettings_SendRequestAndFindSSID_Exception,ex.Message);
                logger.LogDebug(ex, "Ошибка при поиске сетей Wi-Fi");
            }
        }


        /// <summary>
        /// Each pass waits 2 s, then checks the token again so a cancel during the wait skips the
        /// command. A BUSY or null reply loops again. The value returned after cancellation may be
        /// BUSY, null or the unchanged argument, but the caller has already stopped waiting and
        /// ignores it.
        /// </summary>
        private async Task<CommandEntry> FindSSID(CommandEntry res)
        {
            var token = findSsidCts.Token;
            while (!token.IsCancellationRequested)
            {
                await Task.Delay(2 * 1000);
                if (token.IsCancellationRequested)
                {
                    break;
                }
                res = await agDevice.chat.ProcessCommandBlocked
                (
                    "GWIFILISTSSID", 10,
                    new Domain.ChatContext(GetCaller(), GetSourcePath(), GetLineNumber()), false
                );
                if (res?.reply?.reply != "BUSY" && res?.reply != null)
                {
                    break;
                }
            }
            return res;
        }

        #region Component Designer generated code

        /// <summary>
        /// Owns the tooltip controller and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// chkType stores the strings "1" and "0" while chkDisabled stores the integers 1 and 0,
        /// which matters when comparing config values. rieWifiResearch.Click is wired here to start
        /// a scan.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstWIFISettings));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.vgWIFI = new GSMConf.CustomControl.VGridControlCustom();
            this.chkType = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rieIp = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.riePeriod = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rieRestart = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieStages = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.chkDisabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rieWifiResearch = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieListSSID = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.category4 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowmac = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowstage = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowrestart = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowdisabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowResearch = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowssid = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowkey = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowperiod = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIP = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowmask = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowqw = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowdns = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.toolTipController1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            ((System.ComponentModel.ISupportInitialize)(this.vgWIFI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieIp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieRestart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieWifiResearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieListSSID)).BeginInit();
            this.roundPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vgWIFI
            // 
            this.vgWIFI.ActiveFilterEnabled = false;
            this.vgWIFI.Appearance.Category.Options.UseTextOptions = true;
            this.vgWIFI.Appearance.Category.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.vgWIFI, "vgWIFI");
            this.vgWIFI.Cursor = System.Windows.Forms.Cursors.Default;
            this.vgWIFI.Name = "vgWIFI";
            this.vgWIFI.OptionsBehavior.AllowSort = false;
            this.vgWIFI.OptionsFilter.AllowFilter = false;
            this.vgWIFI.OptionsView.MinRowAutoHeight = 20;
            this.vgWIFI.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkType,
            this.rieIp,
            this.riePeriod,
            this.rieRestart,
            this.rieStages,
            this.chkDisabled,
            this.rieWifiResearch,
            this.rieListSSID});
            this.vgWIFI.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.category4,
            this.rowmac,
            this.rowstage,
            this.rowrestart,
            this.rowdisabled,
            this.category1,
            this.rowResearch,
            this.rowssid,
            this.rowkey,
            this.rowperiod,
            this.category,
            this.rowType,
            this.rowIP,
            this.rowmask,
            this.rowqw,
            this.rowdns});
            this.vgWIFI.Tag = "";
            this.vgWIFI.ToolTipController = this.toolTipController1;
            this.vgWIFI.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vgWIFI_CellValueChanged);
            this.vgWIFI.MouseMove += new System.Windows.Forms.MouseEventHandler(this.vgWIFI_MouseMove);
            // 
            // chkType
            // 
            resources.ApplyResources(this.chkType, "chkType");
            this.chkType.Name = "chkType";
            this.chkType.ValueChecked = "1";
            this.chkType.ValueUnchecked = "0";
            // 
            // rieIp
            // 
            resources.ApplyResources(this.rieIp, "rieIp");
            this.rieIp.Name = "rieIp";
            // 
            // riePeriod
            // 
            resources.ApplyResources(this.riePeriod, "riePeriod");
            this.riePeriod.Name = "riePeriod";
            // 
            // rieRestart
            // 
            this.rieRestart.Appearance.Options.UseTextOptions = true;
            this.rieRestart.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rieRestart, "rieRestart");
            editorButtonImageOptions1.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            serializableAppearanceObject1.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.WindowText;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.rieRestart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieRestart.Buttons"))), resources.GetString("rieRestart.Buttons1"), ((int)(resources.GetObject("rieRestart.Buttons2"))), ((bool)(resources.GetObject("rieRestart.Buttons3"))), ((bool)(resources.GetObject("rieRestart.Buttons4"))), ((bool)(resources.GetObject("rieRestart.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.D9), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("rieRestart.Buttons6"), resources.GetObject("rieRestart.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rieRestart.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("rieRestart.Buttons9"))))});
            this.rieRestart.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rieRestart.HideSelection = false;
            this.rieRestart.Name = "rieRestart";
            this.rieRestart.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // rieStages
            // 
            resources.ApplyResources(this.rieStages, "rieStages");
            this.rieStages.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieStages.Buttons"))), resources.GetString("rieStages.Buttons1"), ((int)(resources.GetObject("rieStages.Buttons2"))), ((bool)(resources.GetObject("rieStages.Buttons3"))), ((bool)(resources.GetObject("rieStages.Buttons4"))), ((bool)(resources.GetObject("rieStages.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("rieStages.Buttons6"), resources.GetObject("rieStages.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rieStages.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("rieStages.Buttons9"))))});
            this.rieStages.Name = "rieStages";
            // 
            // chkDisabled
            // 
            resources.ApplyResources(this.chkDisabled, "chkDisabled");
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.ValueChecked = 1;
            this.chkDisabled.ValueUnchecked = 0;
            // 
            // rieWifiResearch
            // 
            resources.ApplyResources(this.rieWifiResearch, "rieWifiResearch");
            editorButtonImageOptions3.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            serializableAppearanceObject9.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.WindowText;
            serializableAppearanceObject9.Options.UseForeColor = true;
            this.rieWifiResearch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieWifiResearch.Buttons"))), resources.GetString("rieWifiResearch.Buttons1"), ((int)(resources.GetObject("rieWifiResearch.Buttons2"))), ((bool)(resources.GetObject("rieWifiResearch.Buttons3"))), ((bool)(resources.GetObject("rieWifiResearch.Buttons4"))), ((bool)(resources.GetObject("rieWifiResearch.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("rieWifiResearch.Buttons6"), resources.GetObject("rieWifiResearch.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rieWifiResearch.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("rieWifiResearch.Buttons9"))))});
            this.rieWifiResearch.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rieWifiResearch.HideSelection = false;
            this.rieWifiResearch.Name = "rieWifiResearch";
            this.rieWifiResearch.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rieWifiResearch.Click += new System.EventHandler(this.rieWifiResearch_Click);
            // 
            // rieListSSID
            // 
            resources.ApplyResources(this.rieListSSID, "rieListSSID");
            this.rieListSSID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieListSSID.Buttons"))))});
            this.rieListSSID.Name = "rieListSSID";
            // 
            // category4
            // 
            resources.ApplyResources(this.category4, "category4");
            this.category4.Name = "category4";
            this.category4.OptionsRow.AllowFocus = false;
            this.category4.OptionsRow.AllowSize = false;
            this.category4.Properties.Caption = resources.GetString("category4.Properties.Caption");
            // 
            // rowmac
            // 
            this.rowmac.AppearanceCell.Options.HighPriority = true;
            this.rowmac.Name = "rowmac";
            this.rowmac.Properties.Caption = resources.GetString("rowmac.Properties.Caption");
            this.rowmac.Properties.FieldName = "mac";
            this.rowmac.Properties.ReadOnly = true;
            // 
            // rowstage
            // 
            this.rowstage.Name = "rowstage";
            this.rowstage.Properties.Caption = resources.GetString("rowstage.Properties.Caption");
            this.rowstage.Properties.FieldName = "currStage";
            this.rowstage.Properties.ReadOnly = true;
            this.rowstage.Properties.RowEdit = this.rieStages;
            // 
            // rowrestart
            // 
            this.rowrestart.AppearanceCell.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.WindowText;
            this.rowrestart.AppearanceCell.Options.UseForeColor = true;
            resources.ApplyResources(this.rowrestart, "rowrestart");
            this.rowrestart.Name = "rowrestart";
            this.rowrestart.Properties.Caption = resources.GetString("rowrestart.Properties.Caption");
            this.rowrestart.Properties.RowEdit = this.rieRestart;
            // 
            // rowdisabled
            // 
            this.rowdisabled.Name = "rowdisabled";
            this.rowdisabled.Properties.Caption = resources.GetString("rowdisabled.Properties.Caption");
            this.rowdisabled.Properties.FieldName = "disabled";
            this.rowdisabled.Properties.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rowdisabled.Properties.ImageOptions.SvgImage")));
            this.rowdisabled.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(12, 12);
            this.rowdisabled.Properties.RowEdit = this.chkDisabled;
            this.rowdisabled.Properties.ToolTip = resources.GetString("rowdisabled.Properties.ToolTip");
            // 
            // category1
            // 
            resources.ApplyResources(this.category1, "category1");
            this.category1.Name = "category1";
            this.category1.OptionsRow.AllowFocus = false;
            this.category1.OptionsRow.AllowSize = false;
            this.category1.Properties.Caption = resources.GetString("category1.Properties.Caption");
            // 
            // rowResearch
            // 
            this.rowResearch.Name = "rowResearch";
            this.rowResearch.Properties.Caption = resources.GetString("rowResearch.Properties.Caption");
            this.rowResearch.Properties.RowEdit = this.rieWifiResearch;
            this.rowResearch.Properties.Value = resources.GetObject("rowResearch.Properties.Value");
            // 
            // rowssid
            // 
            this.rowssid.Name = "rowssid";
            this.rowssid.Properties.Caption = resources.GetString("rowssid.Properties.Caption");
            this.rowssid.Properties.FieldName = "ssid";
            this.rowssid.Properties.RowEdit = this.rieListSSID;
            // 
            // rowkey
            // 
            this.rowkey.Name = "rowkey";
            this.rowkey.Properties.Caption = resources.GetString("rowkey.Properties.Caption");
            this.rowkey.Properties.FieldName = "key";
            // 
            // rowperiod
            // 
            this.rowperiod.Name = "rowperiod";
            this.rowperiod.Properties.Caption = resources.GetString("rowperiod.Properties.Caption");
            this.rowperiod.Properties.FieldName = "period";
            this.rowperiod.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowperiod.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowperiod.Properties.RowEdit = this.riePeriod;
            this.rowperiod.Properties.ToolTip = resources.GetString("rowperiod.Properties.ToolTip");
            // 
            // category
            // 
            this.category.Name = "category";
            this.category.OptionsRow.AllowFocus = false;
            this.category.OptionsRow.AllowSize = false;
            this.category.Properties.Caption = resources.GetString("category.Properties.Caption");
            // 
            // rowType
            // 
            this.rowType.Name = "rowType";
            this.rowType.Properties.Caption = resources.GetString("rowType.Properties.Caption");
            this.rowType.Properties.FieldName = "type";
            this.rowType.Properties.RowEdit = this.chkType;
            // 
            // rowIP
            // 
            this.rowIP.Name = "rowIP";
            this.rowIP.Properties.Caption = resources.GetString("rowIP.Properties.Caption");
            this.rowIP.Properties.FieldName = "ip";
            this.rowIP.Properties.RowEdit = this.rieIp;
            // 
            // rowmask
            // 
            this.rowmask.Name = "rowmask";
            this.rowmask.Properties.Caption = resources.GetString("rowmask.Properties.Caption");
            this.rowmask.Properties.FieldName = "mask";
            this.rowmask.Properties.RowEdit = this.rieIp;
            // 
            // rowqw
            // 
            this.rowqw.Name = "rowqw";
            this.rowqw.Properties.Caption = resources.GetString("rowqw.Properties.Caption");
            this.rowqw.Properties.FieldName = "qw";
            this.rowqw.Properties.RowEdit = this.rieIp;
            // 
            // rowdns
            // 
            this.rowdns.Name = "rowdns";
            this.rowdns.Properties.Caption = resources.GetString("rowdns.Properties.Caption");
            this.rowdns.Properties.FieldName = "dns";
            this.rowdns.Properties.RowEdit = this.rieIp;
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 1000000;
            this.toolTipController1.LongDuration = 30000;
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.roundPanel1.Controls.Add(this.vgWIFI);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.TabStop = false;
            // 
            // AgstWIFISettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.roundPanel1);
            this.Name = "AgstWIFISettings";
            this.Load += new System.EventHandler(this.AgstWIFISettings_Load);
            this.StyleChanged += new System.EventHandler(this.AgstWIFISettings_StyleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.vgWIFI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieIp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieRestart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieWifiResearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieListSSID)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GSMConf.CustomControl.VGridControlCustom vgWIFI;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkType;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowssid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIP;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowmask;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowqw;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowdns;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowkey;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowperiod;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieIp;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowmac;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riePeriod;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieRestart;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowrestart;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowstage;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieStages;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowdisabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkDisabled;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipController1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieWifiResearch;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowResearch;
        /// <summary>
        /// Filled by each successful scan. In Load its buttons are removed when the module version
        /// is below 2.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rieListSSID;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
    }
}
