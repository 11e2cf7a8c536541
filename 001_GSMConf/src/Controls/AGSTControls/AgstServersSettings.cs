/*
 * Provides the settings page for a device's servers: a vertical grid where each record is one
 * server with main and reserve domain, IP, port, media and transport, plus password and
 * online-mode controls. Device replies arrive through ConfigReaded and StatusConfigReaded, which
 * parse them into the shared AgstServersConfig, clear write-time placeholders and snapshot the
 * read state. CheckingSettingsChanges compares later edits against that snapshot, and
 * EndCheckingBeforeWrongPassword restores it. BeforeWriteConfig validates ports, transports and
 * the password, and in one read mode fills empty addresses with placeholders. A local text file of
 * known servers feeds the server lookup and grows when new servers are saved.
 */
#region

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Behaviors.Common;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using DryIoc;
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
using LookUpEditWithHints;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows.Forms;

#endregion

namespace GSMConf.Controls.AGSTControls
{
    [ControlId( "agst-servers" )]
    public class AgstServersSettings : BaseControl, IModuleControl, ISecurityCheckerSetting
    {
        /// <summary>
        /// Alphabet for GeneratePassString; each generated character is drawn from this string by
        /// index.
        /// </summary>
        public const String ValidSymbols = "QWERTYUPASDFGHJKLZXCVBNMqwertyuiopasdfghjkzxcvbnm23456789";

        /// <summary>
        /// Module configuration fetched once in the constructor; GetStatusCommands uses this cached
        /// copy, while most other methods call GetModuleConfig again.
        /// </summary>
        private readonly ConfigModule moduleConfig;
        private readonly InvokeContainer invoker;
        /// <summary>
        /// Full path of the server list file; set by SetServersFromFile or, if still null, by
        /// Form2_Closed, and used by AddServerToFile.
        /// </summary>
        public String serverPath;
        /// <summary>
        /// Known servers parsed from the list file; ParseFileServers replaces the whole array on
        /// each parse rather than appending to it.
        /// </summary>
        public LueDataType<string>[] ServerList = new LueDataType<string>[ 0 ];
        /// <summary>
        /// Clone of the configuration taken right after a device read (not a profile read); it is
        /// the baseline for CheckingSettingsChanges and EndCheckingBeforeWrongPassword.
        /// </summary>
        public AgstServersConfig readConfig;
        /// <summary>
        /// Per-server clones taken after ConfigReaded renumbers and relabels the servers, so those
        /// label changes do not count as user edits when compared later.
        /// </summary>
        public List<AgstServer> oldservers;
        /// <summary>
        /// Transports currently offered in the protocol lookup; rebuilt by InicilizeSrvTransport
        /// and ValidProtocolCheck and read by UpdateWialonEditSubParameters.
        /// </summary>
        private List<SrvTransport> _supportProtocol;
        /// <summary>
        /// True when the gsm module reports a positive P50_ACH value; it forces the media rows to
        /// be shown.
        /// </summary>
        private bool showACH;


        public AgstServersSettings( IAGDevice agDevice, ILogger<AgstServersSettings> logger, AgstServersConfig config, AgstRs485Config rsconf,
            AppConfig appConfig, InvokeContainer invoker ) : base( agDevice, logger, appConfig )
        {
            this.logger = logger;
            this.config = config;
            this.rsconf = rsconf;
            this.appConfig = appConfig;
            this.invoker = invoker;
            InitializeComponent();

            var id = GetType().GetCustomAttribute<ControlIdAttribute>()?.id ?? GetType().Name;
            moduleConfig = GetModuleConfig();
            showACH = false;
            treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstServersSettings_Tab,
                id = id,
                control = this
            };

            // The extra communication control is added only for module configuration version 2 or
            // later and only when the device is in OnlyMode read.
            if ( moduleConfig.version >= 2 && ( agDevice.DeviceReadType.Type == DeviceReadType.OnlyMode ) )
            {
                invoker.mainForm.ProfileManagerSession.CommunicationControlSession.AddCommunicationControls(agDevice,
                    new UserControlServers( agDevice, baseLogger, config, invoker, appConfig, version, this ) );
            }

            // Registering this control on the device and the device on the config lets other parts
            // of the program reach this page's security checks and the shared config.
            agDevice.ServersSecurityCheckerSetting = this;
            config.AddDevice( agDevice );
        }


        /// <summary>
        /// Auto-property initializers run before the constructor body, so this value is already 5
        /// when the constructor passes it to UserControlServers.
        /// </summary>
        public int version { get; } = 5;
        public AgstServersConfig config { get; set; }
        public AgstRs485Config rsconf { get; set; }
        public bool IsReadFromProfile { get; set; }


        public override BaseConfig MainConfig => config;

        public override string serverContent { get; set; }

        public override ModuleTreeItem treeNode { get; }

        protected new ILogger<AgstServersSettings> logger { get; set; }

        /// <summary>
        /// The file is read only while the list is still empty, so later calls do not reload it;
        /// serverPath is set here as well. The lookup is then rebound with the fresh list.
        /// </summary>
        private void SetServersFromFile()
        {
            // The list file is read only while the list is still empty. serverPath is also set
            // here.
            if ( ServerList.Length == 0 )
            {
                this.serverPath = Session.StoragePath.documentsDir + Path.DirectorySeparatorChar + @"server.txt";
                serverContent = File.ReadAllText( serverPath );
                ParseFileServers( serverContent );
                RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp( ref this.rieServ, ServerList,
                    this.rieLuSource_BeforeShowingTooltip, this.rieCbActions_EditValueChanged,
                    DevExpress.XtraEditors.Controls.SearchMode.AutoComplete );
            }
        }

        /// <summary>
        /// Once a server's file-transfer box is checked, a focused click cannot uncheck it: the old
        /// true value is forced back. Together with vgServers_CellValueChanging, this means
        /// choosing another record moves the mark rather than clearing it.
        /// </summary>
        private void ChkFiles_EditValueChanging(
            object sender,
            DevExpress.XtraEditors.Controls.ChangingEventArgs e )
        {
            var chek = sender as CheckEdit;
            if ( Convert.ToBoolean( e.OldValue ) && chek.Focused )
            {
                e.NewValue = true;
                chek.Checked = true;
            }

            vgServers.PostEditor();
        }

        private void ChkCommand_CheckedChanged(
            object sender,
            EventArgs e )
        {
            vgServers.PostEditor();
        }

        private void RieServ_EditValueChanged(
            object sender,
            EventArgs e )
        {
            vgServers.RefreshDataSource();
        }

        /// <summary>
        /// Returning null shows no custom tooltip text for the lookups.
        /// </summary>
        private string rieLuSource_BeforeShowingTooltip(
            object sender,
            BeforeShowHintEventArgs e )
        {
            return null;
        }

        /// <summary>
        /// Shared change handler for the lookups: posting the editor pushes the value into the
        /// bound server before the used command list is rebuilt.
        /// </summary>
        private void rieCbActions_EditValueChanged(
            object sender,
            EventArgs e )
        {
            vgServers.PostEditor();
            UpdateUsedCommandList();
        }

        /// <summary>
        /// Order matters below: rows hidden for old module versions are shown again when showACH is
        /// set, and the tracker block runs later, so its hiding wins over both.
        /// </summary>
        private void AgstServersSettings_Load(
            object sender,
            EventArgs e )
        {
            roundPanel1.Dock = DockStyle.None;

            VGridControlExtention.AddMethodForChangeHeaderRow( vgServers );

            var gsmconf            = agDevice.GetModule( "gsm" );
            // int.Parse throws if the stored P50_ACH value is not a number; a missing module or
            // key simply leaves showACH false.
            if ( ( gsmconf != null ) && gsmconf.confParams.ContainsKey( HardModuleParamType.P50_ACH ) &&
                 ( int.Parse( gsmconf.confParams[HardModuleParamType.P50_ACH] ) > 0 ) )
            {
                showACH = true;
            }

            this.rieServ.EditValueChanged     += this.RieServ_EditValueChanged;
            this.chkCommand.CheckedChanged    += this.ChkCommand_CheckedChanged;
            rowCurrentPositionPeriod.Properties.FieldName = "CurrentPositionPeriod";

            var mediaModeList =
            MediaModeCurrentDevice.SpecifyTypeDevice(
                EnumHelper.GetLueDataList<MediaMode, int>( false, false ),
                agDevice );

            rieMedia.MouseHover    += this.RieMedia_MouseHover;
            rieMedia.ButtonClick   += this.RieMedia_ButtonClick;
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp( ref this.rieMedia, mediaModeList.ToArray(),
                this.rieLuSource_BeforeShowingTooltip, this.rieCbActions_EditValueChanged,
                DevExpress.XtraEditors.Controls.SearchMode.AutoComplete );


            // In the OnlyCommandNotDisplayed mode the fixed transport list is skipped, and only
            // ValidProtocolCheck fills the lookup later.
            if ( agDevice.DeviceReadType.Type != DeviceReadType.OnlyCommandNotDisplayed )
            {
                this.InicilizeSrvTransport();
            }

            if ( ( GetModuleConfig().version < 3 ) || !DevTypeIs( TypeDevevice.Limiter_LTE ) )
            {
                this.rowresmedia.Visible = this.rowmedia.Visible = false;
            }

            if ( showACH )
            {
                this.rowresmedia.Visible = this.rowmedia.Visible = true;
            }

            if ( this.DevTypeIs( TypeDevevice.Tracker ) )
            {
                this.categoryres.Visible     = this.rowresdomain.Visible                              = this.rowresip.Visible =
                    this.rowresport.Visible  = this.rowresmedia.Visible                               = this.rowheader.Visible =
                        this.rowresserver.Visible = this.rowprotocol.Visible                          = this.rowfiles.Visible  =
                            this.rowCommands.Visible = this.chFullOnline.Visible                      = false;
            }

            UpdateWialonEditSubParameters();


            this.chkFiles.EditValueChanging += this.ChkFiles_EditValueChanging;
            // Binding to config.servers makes each grid record one AgstServer; grid edits write
            // straight into the shared config objects.
            this.vgServers.DataSource       =  config.servers;
            // The regex mask accepts four dot-separated decimal groups, each limited to 0–255.
            this.rieIp.Mask.MaskType        =  DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.rieIp.Mask.EditMask        =  "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";

            rowheader.AppearanceCell.BackColor = dd.Header;
            ControlHelper.SetDataSource( cheSaveNewServer, appConfig, nameof( AppConfig.IsAutoSaveNewServerSettingServer ), false );
            vgServers.Refresh();
            // Sizing runs last, after the row visibility above is settled, because the needed size
            // depends on which rows are visible.
            AdaptFont( appConfig.largeFont.GetValueOrDefault() );
        }

        public override void LargeFontChanged( bool isLarge ) { AdaptFont( isLarge ); }

        /// <summary>
        /// Pins the grid panel to exactly the size the grid needs by setting minimum and maximum to
        /// the same value. For a large font, GetNeedSize gets 190 for width, 180 for property width
        /// and 27 for row height; otherwise 160, 155 and 25.
        /// </summary>
        private void AdaptFont( bool isLarge )
        {
            var width       = isLarge ? 190 : 160;
            var propsWidth  = isLarge ? 180 : 155;
            var rowHeit     = isLarge ? 27 : 25;
            var needSize    = vgServers.GetNeedSize( width, propsWidth, 0, rowHeit );
            roundPanel1.MinimumSize = roundPanel1.MaximumSize = needSize;
        }

        /// <summary>
        /// Sensor devices get a two-entry list (ids 1 and 5); all other devices get ids 0 to 3 with
        /// hints, and id 7 is added when the module configuration version is 6 or later.
        /// </summary>
        private void InicilizeSrvTransport()
        {
            var isTool = DevTypeIs( TypeDevevice.Sensor );
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp( ref this.rieTransport, null,
                this.rieLuSource_BeforeShowingTooltip, this.rieCbActions_EditValueChanged,
                DevExpress.XtraEditors.Controls.SearchMode.AutoComplete );


            var data = isTool
                ? new List<LueDataType<int>>
                {
                    new LueDataType<int>( 1, EnumHelper.GetDescription( SrvTransport.EGTS ) ) ,
                    new LueDataType<int>( 5, EnumHelper.GetDescription( SrvTransport.JALVONOR ) )
                }
                : new List<LueDataType<int>>
                {
                    new LueDataType<int>( 0, EnumHelper.GetDescription( SrvTransport.JALVONOR ),
                        EnumHelper.GetHint( SrvTransport.JALVONOR ), true ),
                    new LueDataType<int>( 1, EnumHelper.GetDescription( SrvTransport.EGTS ),
                        EnumHelper.GetHint( SrvTransport.EGTS ), true ),
                    new LueDataType<int>( 2, EnumHelper.GetDescription( SrvTransport.TK_MONITOTING ),
                        EnumHelper.GetHint( SrvTransport.TK_MONITOTING ), true ),
                    new LueDataType<int>( 3, EnumHelper.GetDescription( SrvTransport.AGTP ),
                        EnumHelper.GetHint( SrvTransport.AGTP ), true )
                };


            if ( !isTool && GetModuleConfig().version >= 6 )
            {
                data.Add( new LueDataType<int>( 7, EnumHelper.GetDescription( SrvTransport.STP_MINSTRANS_OLD ),
                    EnumHelper.GetHint( SrvTransport.STP_MINSTRANS_OLD ), true ) );
            }

            // The lookup ids are cast back to SrvTransport, which relies on each id matching the
            // enum value it describes.
            _supportProtocol = data.Select( x => ( SrvTransport )x.id ).ToList();
            rieTransport.DataSource = data;
        }


        private void RieMedia_ButtonClick( object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e )
        {
            toolTipController1.HideHint();
        }

        /// <summary>
        /// Shows the selected media text as a hint at the cursor; an empty selection shows nothing.
        /// </summary>
        private void RieMedia_MouseHover( object sender, EventArgs e )
        {
            if ( sender is LookUpEditHints )
            {
                var selectedIndex = sender as LookUpEditHints;
                if ( !string.IsNullOrEmpty( selectedIndex.Text ) )
                {
                    this.toolTipController1.ShowHint( selectedIndex.Text, Cursor.Position );
                }
            }
        }

        /// <summary>
        /// The text turns the warning color when it fails checkPassword; the command list is
        /// rebuilt only while the page is visible, so changes made while it is hidden do not
        /// trigger it.
        /// </summary>
        private void tePassword_EditValueChanged( object sender, EventArgs e )
        {
            tePassword.ForeColor = checkPassword( tePassword.Text ) ? CommonSkins.GetSkin( LookAndFeel ).Colors["WindowText"] : dd.Instance.Warning;

            if ( Visible ) UpdateUsedCommandList();
        }

        /// <summary>
        /// Passes the box state as a forced choice: checking it regenerates a default or empty
        /// password, and unchecking never does.
        /// </summary>
        private void AutoPassword_CheckedChanged( object sender, EventArgs e )
        {
            GeneratePasswordIfNeed( AutoPassword.Checked );
        }

        /// <summary>
        /// Same request as GetStatusCommands except that the display-mode flag comes from the
        /// argument and the last flag is false.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands( DeviceReadType readFromDevType )
        {
            return config.GetReadCommandList( GetModuleConfig(), isLoaded, agDevice,
                readFromDevType == DeviceReadType.OnlyCommandNotDisplayed, false );
        }

        #region ISecurityCheckerSetting members

        /// <summary>
        /// Order matters: the editor is closed so no pending edit overwrites parsed data, every
        /// files flag is cleared so only the replies can set it, and placeholders are cleared
        /// before the grid refreshes.
        /// </summary>
        public void ConfigReaded( IEnumerable<CommandEntry> commands )
        {
            vgServers.CloseEditor();
            SetServersFromFile();
            this.config?.servers?.ForEach( s => s.files = false );
            this.config.ParseCommandReplies( commands, false );

            ClearServersIPandPort();
            config.NotifyConfigChanged();
            vgServers.RefreshDataSource();
            // A profile load skips the snapshot and consumes IsReadFromProfile, so the flag
            // affects only one call. A device read clones the parsed config before relabelling the
            // servers as numbered entries.
            if ( !IsReadFromProfile )
            {
                readConfig = ( AgstServersConfig )config.Clone();
                for ( int i = 0; i < config.servers.Count; i++ )
                {
                    config.servers[i].nmb  = ( i + 1 ).ToString();
                    config.servers[i].serv = string.Format( ResourceTextUI.AgstServersSettings_ConfigReaded_ServerText, i + 1 );
                }

                oldservers = new List<AgstServer>();
                foreach ( var i in config.servers )
                {
                    oldservers.Add( ( AgstServer )i.Clone() );
                }
            }
            else
            {
                IsReadFromProfile = false;
            }


            ControlHelper.SetDataSource( chFullOnline, config, nameof( AgstServersConfig.fullOnline ), false );
            ControlHelper.SetDataSource( tePassword, config, nameof( AgstServersConfig.devPassword ) );
            ControlHelper.SetDataSource( AutoPassword, appConfig, nameof( AppConfig.AutoOverrideDefaultSrvPass ), false );
            // The flag is cleared only in StatusConfigReaded, so every ConfigReaded before the
            // first status read repeats the protocol check.
            if ( _isFirstCheckValidProtocol )
                ValidProtocolCheck();
        }

        /// <summary>
        /// Status replies are parsed with the status flag set; the first status read also runs
        /// ValidProtocolCheck once and disables the repeat done from ConfigReaded.
        /// </summary>
        public override void StatusConfigReaded( IEnumerable<CommandEntry> commands )
        {
            this.config.ParseCommandReplies( commands, true );
            config.NotifyConfigChanged();

            if ( _isFirstCheckValidProtocol )
            {
                _isFirstCheckValidProtocol = false;
                this.ValidProtocolCheck();
            }
        }

        public void CloseControl()
        {
        }
        private bool _isFirstCheckValidProtocol = true;

        /// <summary>
        /// Rebuilds the transport lookup from the hex bit mask in supTransport. An empty mask makes
        /// the method return early, except in the OnlyCommandNotDisplayed mode, where a mask with
        /// every bit set is used instead.
        /// </summary>
        private void ValidProtocolCheck()
        {
            if ( String.IsNullOrEmpty( config?.supTransport ) )
            {
                if ( agDevice.DeviceReadType.Type == DeviceReadType.OnlyCommandNotDisplayed )
                {
                    config.supTransport = "FFFFFFFF";
                }
                else
                {
                    return;
                }
            }

            var af = new Dictionary<int, LueDataType<int>>();

            // Convert.ToUInt32 with base 16 parses the hex text; this call is outside the try, so
            // text that is not hex throws from here.
            var val     = Convert.ToUInt32( config.supTransport, 16 );
            // Tests bit positions 0 through the dictionary's key count, and each set bit's value
            // is the key. Example: supTransport "5" gives val 5, so bits 0 and 2 are set and keys
            // 1 and 4 are looked up.
            for ( int i = 0; i < SupportedTransport.SupprotedTransport.Keys.Count + 1; i++ )
            {
                var pow = val & ( 1u << i );
                if ( pow != 0 )
                {
                    // A transport already in af makes Add throw; the exception is logged and the
                    // rest of that bit's group is skipped, while later bits are still processed.
                    try
                    {
                        if ( SupportedTransport.SupprotedTransport.ContainsKey( ( int )pow ) )
                        {
                            foreach ( SrvTransport srt in SupportedTransport.SupprotedTransport[( int )pow] )
                            {
                                // This transport is offered only from module configuration version
                                // 6 on, which matches the rule in InicilizeSrvTransport.
                                if ( ( srt == SrvTransport.STP_MINSTRANS_OLD ) && ( GetModuleConfig().version < 6 ) )
                                {
                                    continue;
                                }

                                LueDataType<int> Data = new LueDataType<int>( ( int )srt, EnumHelper.GetDescription( srt ),
                                    EnumHelper.GetHint( srt ), true );
                                af.Add( ( int )srt, Data );
                            }
                        }
                    }
                    catch ( Exception e )
                    {
                        logger.LogDebug( e, "Exception ValidProtocolCheck" );
                    }
                }
            }

            List<LueDataType<int>> res = new();
            // Sorting by transport value gives a stable lookup order no matter which bits
            // contributed which entries.
            if ( af.Count > 0 )
                res = af.OrderBy( x => x.Key ).Select( x => x.Value ).ToList();

            _supportProtocol = res.Select( x => ( SrvTransport )x.id ).ToList();
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp( ref this.rieTransport, res,
                this.rieLuSource_BeforeShowingTooltip, this.rieCbActions_EditValueChanged,
                DevExpress.XtraEditors.Controls.SearchMode.AutoComplete );
            UpdateWialonEditSubParameters();
        }

        /// <summary>
        /// The Wialon category and its period row are shown only for module configuration version 7
        /// or later and only when the offered transports include STP_WIALON_IPS_2_1. The panel is
        /// then resized because the row count changed.
        /// </summary>
        private void UpdateWialonEditSubParameters()
        {
            bool hasWialonProtocol = _supportProtocol?.Contains( SrvTransport.STP_WIALON_IPS_2_1 ) ?? false;
            if ( ( GetModuleConfig().version < 7 ) || !hasWialonProtocol )
            {
                this.rowCurrentPositionPeriod.Visible = false;
                this.categoryWialon.Visible           = false;
            }
            else
            {
                this.rowCurrentPositionPeriod.Visible = true;
                this.categoryWialon.Visible           = true;
            }

            AdaptFont( appConfig.largeFont.GetValueOrDefault() );
        }


        #endregion ISecurityCheckerSetting members

        /// <summary>
        /// Uses the cached moduleConfig and the device's current read type; the last flag is true,
        /// unlike in GetReadCommands.
        /// </summary>
        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return config.GetReadCommandList(
                moduleConfig,
                isLoaded,
                agDevice,
                agDevice.DeviceReadType.Type == DeviceReadType.OnlyCommandNotDisplayed,
                true );
        }

        public void ClearServersIPandPort()
        {
            for ( var i = 0; i < this.config.servers.Count; i++ )
            {
                if ( this.config.servers[i].ip == "255.255.255.255" )
                    this.config.servers[i].ip = "";
                if ( ( this.config.servers[i].port == "65535" ) && ( this.config.servers[i].ip == "" ) )
                    this.config.servers[i].port = "";

                if ( this.config.servers[i].rIp == "255.255.255.255" )
                    this.config.servers[i].rIp = "";
                if ( ( this.config.servers[i].rPort == "65535" ) && ( this.config.servers[i].rIp == "" ) )
                    this.config.servers[i].rPort = "";
            }
        }

        public override void BeforeControlShow()
        {
            base.StartUpdateControlStatus();
        }

        /// <summary>
        /// Runs before a write and returns false if any check fails. Errors are shown but do not
        /// stop the loop, so every server is checked and the last failing control gets focus.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            vgServers.PostEditor();
            GeneratePasswordIfNeed();

            var hasNoNullSrv = false;
            var res          = true;
            try
            {
                // A domain counts as known when it equals the second comma field of some list
                // entry, which is the first part of the entry id built by ParseFileServers.
                // Unknown domains with a server text longer than 2 characters are appended to the
                // file when auto-save is enabled.
                foreach ( var i in config.servers )
                {
                    var sr1 = 0;
                    var sr2 = 0;
                    foreach ( var str in ServerList )
                    {
                        var par1 = str.id.Split( ',' )[0];
                        if ( ( par1 == i.domain ) && !string.IsNullOrEmpty( i.domain ) )
                            sr1++;
                        if ( ( par1 == i.rDomain ) && !string.IsNullOrEmpty( i.rDomain ) )
                            sr2++;
                    }


                    if ( appConfig.IsAutoSaveNewServerSettingServer )
                    {
                        if ( ( sr1 == 0 ) && ( i.fullserv.Length > 2 ) )
                            AddServerToFile( i.domain, i.fullserv, serverPath );
                        if ( ( sr2 == 0 ) && ( i.rfullserv.Length > 2 ) )
                            AddServerToFile( i.rDomain, i.rfullserv, serverPath );
                    }
                }
            }
            catch ( Exception ex )
            {
                if ( config.servers != null )
                {
                    logger.LogError( ResourceTextUI.AgstServersSettings_BeforeWriteConfig_ServerExceptionNotNull, ex.Message );
                    logger.LogDebug( ex, "Ошибка при записи в файл сервера" );
                }
            }

            for ( int i = 0; i < config.servers.Count; i++ )
            {
                var ser = config.servers[i];
                // Transport 2 counts as an enabled server without port or protocol checks, which
                // matches the grid disabling most cells of such records.
                if ( config.IsSrvValid( ser.domain, ser.ip, ser.port, ser.transport ) && ( ser.transport != 2 ) )
                {
                    hasNoNullSrv = true;
                    // Valid ports are 1 to 65534. Text that does not parse becomes 0 and fails;
                    // "65535" also fails.
                    Int32.TryParse( ser.port, out int port );
                    if ( port <= 0 || port >= 65535 )
                    {
                        ControlMessageExtention.ShowErrorMsgAndSetFocus(
                            string.Format( ResourceTextUI.AgstServersSettings_BeforeWriteConfig_Port_OutOfRange, ser.nmb ),
                            invoker, vgServers, GetModuleConfig(), agDevice );
                        res = false;
                    }

                    if ( ser.transport < 0 )
                    {
                        ControlMessageExtention.ShowErrorMsgAndSetFocus(
                            string.Format( ResourceTextUI.AgstServersSettings_BeforeWriteConfig_transport_UncorrectedProtocol, ser.nmb ),
                            invoker, vgServers, GetModuleConfig(), agDevice );
                        res = false;
                    }
                }
                else if ( ser.transport == 2 )
                {
                    hasNoNullSrv = true;
                }

                // Placeholders are filled after this server's checks, so an empty port reported
                // above was still empty when it was checked. ClearServersIPandPort removes them
                // after the next read.
                if ( agDevice.DeviceReadType.Type == DeviceReadType.OnlyMode )
                {
                    if ( string.IsNullOrEmpty( ser.ip ) )
                        config.servers[i].ip = "255.255.255.255";
                    if ( string.IsNullOrEmpty( ser.port ) )
                        config.servers[i].port = "65535";
                    if ( string.IsNullOrEmpty( ser.rIp ) )
                        config.servers[i].rIp = "255.255.255.255";
                    if ( string.IsNullOrEmpty( ser.rPort ) )
                        config.servers[i].rPort = "65535";
                }
            }


            // At least one usable server is required; otherwise only a log entry is written and
            // the write is refused.
            if ( !hasNoNullSrv )
            {
                logger.LogError( ResourceTextUI.AgstServersSettings_BeforeWriteConfig_NotEnabledSrvPresent );
                res = false;
            }
            else
            {
                // The password must be exactly 8 characters or the single "*", which skips the
                // character check. A null password counts as length 0 and fails.
                if ( ( ( config?.devPassword?.Length ?? 0 ) != 8 ) && ( config?.devPassword != "*" ) )
                {
                    ControlMessageExtention.ShowErrorMsgAndSetFocus( ResourceTextUI.AgstServersSettings_BeforeWriteConfig_PasswordUncorrectedLength,
                        invoker, tePassword, res, GetModuleConfig(), agDevice );
                    res = false;
                }
                else
                {
                    if ( config.devPassword != "*" && !checkPassword( config.devPassword ) )
                    {
                        ControlMessageExtention.ShowErrorMsgAndSetFocus( ResourceTextUI.AgstServersSettings_BeforeWriteConfig_PasswordUncorrectedChar,
                            invoker, tePassword, res, GetModuleConfig(), agDevice );
                        res = false;
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Each new entry is written as name, a comma and the server text with double quotes
        /// removed, then the whole file is parsed again and rebound. The drop-down shows at most 7
        /// rows. An empty name writes nothing.
        /// </summary>
        private void AddServerToFile( string name, string data, string path )
        {
            if ( !string.IsNullOrEmpty( name ) )
            {
                File.AppendAllText( path, Environment.NewLine + name + "," + data.Replace( "\"", string.Empty ) );
                ParseFileServers( File.ReadAllText( path ) );

                this.rieServ.DataSource   = ServerList;
                this.rieServ.DropDownRows = ServerList.Length > 7 ? 7 : ServerList.Length;
                this.vgServers.Refresh();
            }
        }

        public IEnumerable<CommandEntry> GetFullConfig( bool isProfile )
        {
            return config.GetFullCommandsToWrite( GetModuleConfig(), isProfile );
        }

        /// <summary>
        /// Scoped reuse gives every control resolved in the same DryIoc scope one shared config
        /// instance.
        /// </summary>
        public static void RegisterInterfaces( DryIoc.Container dc )
        {
            dc.Register<AgstServersConfig>( Reuse.Scoped );
        }

        /// <summary>
        /// Acts only when the password equals the fixed default literal or is empty. With no
        /// argument the app setting decides, true forces a new password, and false leaves the
        /// password alone.
        /// </summary>
        internal void GeneratePasswordIfNeed( bool? isNeedChangeForce = null )
        {
            if ( ( config.devPassword == "testtest" ) ||
                 string.IsNullOrEmpty( config.devPassword ) )
            {
                if ( !isNeedChangeForce.HasValue )
                {
                    if ( appConfig.AutoOverrideDefaultSrvPass )
                    {
                        GenerateRandPass();
                    }
                }
                else
                {
                    if ( isNeedChangeForce is true )
                    {
                        GenerateRandPass();
                    }
                }
            }
        }

        private void mainFormPaint( object sender, PaintEventArgs e )
        {
            tePassword_EditValueChanged( sender, null );
        }


        private void GenerateRandPass()
        {
            string password = GeneratePassString();
            config.devPassword = password;
            config.NotifyConfigChanged();
        }


        /// <summary>
        /// Builds 8 characters. For each one, 4 bytes from the cryptographic generator are read as
        /// a UInt32, and that value modulo the alphabet length picks the character.
        /// </summary>
        public static string GeneratePassString()
        {
            string result = "";
            char[] leterArray = ValidSymbols.ToCharArray();
            using ( var random = RandomNumberGenerator.Create() )
            {
                var buffer = new byte[4];
                for ( int i = 0; i < 8; i++ )
                {
                    random.GetBytes( buffer );
                    result += leterArray[BitConverter.ToUInt32( buffer, 0 ) % ( uint )leterArray.Length].ToString();
                }
            }

            return result;
        }

        /// <summary>
        /// Accepts exactly 8 characters, each a digit or an ASCII letter; char.IsDigit also accepts
        /// non-ASCII decimal digits.
        /// </summary>
        private bool checkPassword( string text )
        {
            if ( text.Length != 8 )
            {
                return false;
            }

            foreach ( char ch in text )
            {
                if ( !char.IsDigit( ch ) )
                {
                    if ( ( 'a' > ch || ch > 'z' ) &&
                         ( 'A' > ch || ch > 'Z' ) )
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Requires a prior device read, since readConfig and oldservers are set only there, and
        /// assumes oldservers has at least as many entries as the current list. Every public
        /// AgstServer property is compared through ToString, and the first difference returns true.
        /// </summary>
        public bool CheckingSettingsChanges()
        {
            vgServers.PostEditor();
            var current = this.config; // Текущие настройки(то, что делал пользователь)
            var read    = this.readConfig; // Считанные настройки с устройства

            if ( current.FileServer != read.FileServer || current.fullOnline != read.fullOnline || current.devPassword != read.devPassword )
            {
                return true;
            }
            else
            {
                for ( int i = 0; i < current?.servers.Count; i++ )
                {
                    for ( int j = 0; j < typeof( AgstServer ).GetProperties().Length; j++ )
                    {
                        if ( typeof( AgstServer ).GetProperties()[j].GetValue( current.servers[i] )?.ToString() !=
                             typeof( AgstServer ).GetProperties()[j].GetValue( oldservers[i] )?.ToString() )
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Restores the state of the last device read: the top-level settings come from readConfig,
        /// and the server list is rebuilt from fresh clones of oldservers so later edits do not
        /// alter the snapshot. The grid is then rebound to the new list.
        /// </summary>
        public void EndCheckingBeforeWrongPassword()
        {
            config = ( AgstServersConfig )this.readConfig.Clone();
            config.servers = new BindingList<AgstServer>();
            foreach ( var i in oldservers )
                config.servers.Add( ( AgstServer )i.Clone() );

            config.NotifyConfigChanged();
            ClearServersIPandPort();
            vgServers.DataSource = config.servers;
            vgServers.RefreshDataSource();
        }

        private void vgServers_CellValueChanged(
            object sender,
            CellValueChangedEventArgs e )
        {
            vgServers.PostEditor();
            vgServers.RefreshDataSource();
            config.NotifyConfigChanged();
        }

        /// <summary>
        /// Editing the files cell makes the edited record the only one with files set, in effect a
        /// single choice across servers.
        /// </summary>
        private void vgServers_CellValueChanging(
            object sender,
            CellValueChangedEventArgs e )
        {
            if ( e.Row == rowfiles )
            {
                for ( int i = 0; i < config.servers.Count; i++ )
                {
                    if ( e.RecordIndex != i )
                    {
                        config.servers[i].files = false;
                    }
                    else
                    {
                        config.servers[i].files = true;
                    }
                }

                vgServers.PostEditor();
                vgServers.Refresh();
            }

            config.NotifyConfigChanged();
        }

        /// <summary>
        /// Splits only on CRLF and skips empty lines. Each line is padded to at least 3 commas; the
        /// text before the first comma becomes the description and the rest becomes the id.
        /// Example: "a,b" becomes "a,b,," with description "a" and id "b,,".
        /// </summary>
        private void ParseFileServers( string str )
        {
            var serverArray = str.Split( new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries );
            this.ServerList = new LueDataType<string>[serverArray.Length]; //сбрасываем поизначальный список

            int i = 0;
            foreach ( var j in serverArray )
            {
                var part2 = j; //временная переменная для редактирования          
                if ( Regex.Matches( j, "," ).Count < 3 )
                {
                    for ( int k = 1; k <= ( 3 - Regex.Matches( j, "," ).Count ); k++ )
                    {
                        part2 += ",";
                    }
                }

                var arr = part2.Split( ',' );
                this.ServerList[i] = new LueDataType<string>( part2.Remove( 0, arr[0].Length + 1 ), arr[0] );
                i++;
            }
        }

        /// <summary>
        /// The button stays disabled while the list editor is open, so only one such window exists
        /// until Form2_Closed re-enables it.
        /// </summary>
        private void btnListServers_Click(
            object sender,
            EventArgs e )
        {
            var listForm = new AgstRoamingOperatorSettings( "server.txt", this.invoker )
            {
                Text = ResourceTextUI.AgstServersSettings_btnListServers_Click_FormTitle
            };
            listForm.FormClosed += this.Form2_Closed;
            listForm.Show( this );
            this.btnListServers.Enabled = false;
        }

        /// <summary>
        /// Reloads the list file after editing; the path is built here if SetServersFromFile never
        /// ran.
        /// </summary>
        private void Form2_Closed(
            object sender,
            FormClosedEventArgs e )
        {
            serverPath ??= Session.StoragePath.documentsDir + Path.DirectorySeparatorChar + @"server.txt";
            serverContent = File.ReadAllText( serverPath );
            ParseFileServers( serverContent );

            this.rieServ.DataSource   = ServerList;
            this.rieServ.DropDownRows = ServerList.Length > 7 ? 7 : ServerList.Length;
            this.vgServers.Refresh();
            this.vgServers.RefreshDataSource();
            this.btnListServers.Enabled = true;
        }

        private void AgstServersSettings_StyleChanged(
            object sender,
            EventArgs e )
        {
            // Re-applies the header row background after a style change so it follows the current
            // style.
            rowheader.AppearanceCell.BackColor = dd.Header;
        }

        /// <summary>
        /// The grid's disabled-cell behavior greys out cells of records whose transport is 2; these
        /// fields stay editable in such records.
        /// </summary>
        private void disabledCellEvents1_ProcessingCell(
            object sender,
            ProcessCellEventArgs e )
        {
            if ( new[] { "files", "transport", "CommandEn", "serv", "mainmedia", "resmedia" }.Contains( e.FieldName ) )
                e.Disabled = false;
        }

        private void vgServers_CustomDrawRowHeaderCell(
            object sender,
            CustomDrawRowHeaderCellEventArgs e )
        {
            if ( e.Row == rowheader )
            {
                e.Appearance.Options.UseForeColor = true;
                e.Appearance.Font                 = new Font( "Tachoma", 11.0F, FontStyle.Bold );
            }
        }

        private void chFullOnline_CheckedChanged( object sender, EventArgs e )
        {
            // The check box maps checked to 1 and unchecked to 0, so EditValue holds an int here.
            config.fullOnline = ( int )chFullOnline.EditValue;
            UpdateUsedCommandList();
        }

        private void AutoPassword_EditValueChanged( object sender, EventArgs e )
        {
            UpdateUsedCommandList();
        }
        /// <summary>
        /// Locked records cannot be edited at all, and the period cell opens only when
        /// IsCurrentPositionPeriodEnabled allows it for the focused record.
        /// </summary>
        private void vgServers_ShowingEditor(
            object sender,
            CancelEventArgs e )
        {
            if ( AllowSetServer( vgServers.FocusedRecord ) )
            {
                e.Cancel = true;
                return;
            }

            if ( vgServers.FocusedRow == rowCurrentPositionPeriod )
            {
                e.Cancel = !IsCurrentPositionPeriodEnabled( vgServers.FocusedRecord );
            }
        }

        /// <summary>
        /// The period is editable only for an existing record that is not locked and whose
        /// transport is 5.
        /// </summary>
        bool IsCurrentPositionPeriodEnabled(int recordIndex) =>
            recordIndex >= 0 && recordIndex < config.servers.Count 
          && !AllowSetServer( recordIndex ) && config.servers[recordIndex].transport == 5;

        private void vgServers_MouseMove(
            object sender,
            MouseEventArgs e )
        {
            var hi = vgServers.CalcHitInfo( e.Location );
            if ( AllowSetServer( hi.RecordIndex ) )
            {
                toolTipController1.ShowHint( ResourceTextUI.AgstServersSettings_vgServers_MouseMove_OffRecord );
            }
        }

        /// <summary>
        /// Returns true for the third record (index 2) when rsconf.extModem is "1"; callers treat
        /// true as that record being locked against editing.
        /// </summary>
        private bool AllowSetServer(
            int recordIndex )
        {
            return recordIndex == 2 && this.rsconf.extModem == "1";
        }

        /// <summary>
        /// Later rules override earlier ones: the locked record and unavailable period cells get
        /// the disabled text color, and the header row always ends with the normal window text
        /// color.
        /// </summary>
        private void vgServers_RecordCellStyle(
            object sender,
            GetCustomRowCellStyleEventArgs e )
        {
            if ( AllowSetServer( e.RecordIndex ) )
            {
                e.Appearance.ForeColor = CommonSkins.GetSkin( UserLookAndFeel.Default ).Colors.GetColor( "DisabledText" );
            }
            else if ( e.RecordIndex == 2 )
            {
                e.Appearance.ForeColor = CommonSkins.GetSkin( invoker.mainForm.LookAndFeel ).Colors["WindowText"];
            }
            if ( e.Row == rowCurrentPositionPeriod && !IsCurrentPositionPeriodEnabled( e.RecordIndex ) )
            {
                e.Appearance.ForeColor = CommonSkins.GetSkin( UserLookAndFeel.Default ).Colors.GetColor( "DisabledText" );
            }
            if ( e.Row == rowheader )
            {
                e.Appearance.ForeColor = CommonSkins.GetSkin( invoker.mainForm.LookAndFeel ).Colors["WindowText"];
            }
        }

        /// <summary>
        /// Keeps only horizontal scrolling each time visibility changes, since the panel is already
        /// sized to fit all rows.
        /// </summary>
        private void AgstServersSettings_VisibleChanged( object sender, EventArgs e )
        {
            this.vgServers.ScrollVisibility = DevExpress.XtraVerticalGrid.ScrollVisibility.Horizontal;
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private TextEdit tePassword;
        private BehaviorManager behaviorManager1;
        private Timer timer1;
        private CheckEdit chFullOnline;
        private CheckEdit AutoPassword;
        public VGridControlCustom vgServers;
        private CategoryRow categorymain;
        private CategoryRow categoryres;
        private RepositoryItemLookUpEditHints rieServ;
        private RepositoryItemCheckEdit chkFiles;
        private RepositoryItemLookUpEditHints rieTransport;
        private SimpleButton btnListServers;
        private RepositoryItemTextEdit rieIp;
        private EditorRow rowheader;
        private EditorRow rowCommands;
        private EditorRow rowfiles;
        private EditorRow rowprotocol;
        private EditorRow rowdomen;
        private EditorRow rowip;
        private EditorRow rowport;
        private EditorRow rowresserver;
        private EditorRow rowresdomain;
        private EditorRow rowresip;
        private EditorRow rowresport;
        private RepositoryItemCheckEdit chkCommand;
        private EditorRow rowmedia;
        private EditorRow rowresmedia;
        private RepositoryItemLookUpEditHints rieMedia;
        private DisabledCellEvents disabledCellEvents1;
        private ToolTipControllerCustom toolTipController1;
        private RoundPanel roundPanel1;
        private TablePanel tablePanel1;
        private TablePanel tablePanel2;
        private TablePanel tablePanel3;
        private LabelControl labelControl1;
        private EditorRow rowserver;
        private TablePanel tablePanel4;
        private CheckEdit cheSaveNewServer;
        private LabelControl labelControl2;
        private EditorRow rowCurrentPositionPeriod;
        private RepositoryItemSpinEditCustom repositoryItemSpinEdit1;
        private CategoryRow categoryWialon;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the grid so each record is one server: the rows bind to AgstServer fields, a
        /// disabled-cell behavior applies to records with transport 2, the period spin edit takes
        /// whole numbers up to 3600, and the password box has a regex mask of exactly 8 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.AppearanceObject disabledCellAppearance = new DevExpress.Utils.AppearanceObject();
            ComponentResourceManager resources = new ComponentResourceManager( typeof( AgstServersSettings ) );
            this.roundPanel1 = new RoundPanel();
            this.vgServers = new VGridControlCustom();
            this.rieServ = new RepositoryItemLookUpEditHints();
            this.chkFiles = new RepositoryItemCheckEdit();
            this.rieTransport = new RepositoryItemLookUpEditHints();
            this.rieIp = new RepositoryItemTextEdit();
            this.chkCommand = new RepositoryItemCheckEdit();
            this.rieMedia = new RepositoryItemLookUpEditHints();
            this.repositoryItemSpinEdit1 = new RepositoryItemSpinEditCustom();
            this.rowheader = new EditorRow();
            this.rowCommands = new EditorRow();
            this.rowfiles = new EditorRow();
            this.rowprotocol = new EditorRow();
            this.categorymain = new CategoryRow();
            this.rowserver = new EditorRow();
            this.rowdomen = new EditorRow();
            this.rowip = new EditorRow();
            this.rowport = new EditorRow();
            this.rowmedia = new EditorRow();
            this.categoryres = new CategoryRow();
            this.rowresserver = new EditorRow();
            this.rowresdomain = new EditorRow();
            this.rowresip = new EditorRow();
            this.rowresport = new EditorRow();
            this.rowresmedia = new EditorRow();
            this.categoryWialon = new CategoryRow();
            this.rowCurrentPositionPeriod = new EditorRow();
            this.toolTipController1 = new ToolTipControllerCustom( this.components );
            this.tablePanel1 = new TablePanel();
            this.tablePanel2 = new TablePanel();
            this.btnListServers = new SimpleButton();
            this.AutoPassword = new CheckEdit();
            this.chFullOnline = new CheckEdit();
            this.tablePanel4 = new TablePanel();
            this.cheSaveNewServer = new CheckEdit();
            this.labelControl2 = new LabelControl();
            this.tablePanel3 = new TablePanel();
            this.tePassword = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.behaviorManager1 = new BehaviorManager( this.components );
            this.disabledCellEvents1 = new DisabledCellEvents( this.components );
            this.timer1 = new Timer( this.components );
            this.roundPanel1.SuspendLayout();
            ( ( ISupportInitialize )( this.vgServers ) ).BeginInit();
            ( ( ISupportInitialize )( this.rieServ ) ).BeginInit();
            ( ( ISupportInitialize )( this.chkFiles ) ).BeginInit();
            ( ( ISupportInitialize )( this.rieTransport ) ).BeginInit();
            ( ( ISupportInitialize )( this.rieIp ) ).BeginInit();
            ( ( ISupportInitialize )( this.chkCommand ) ).BeginInit();
            ( ( ISupportInitialize )( this.rieMedia ) ).BeginInit();
            ( ( ISupportInitialize )( this.repositoryItemSpinEdit1 ) ).BeginInit();
            ( ( ISupportInitialize )( this.tablePanel1 ) ).BeginInit();
            this.tablePanel1.SuspendLayout();
            ( ( ISupportInitialize )( this.tablePanel2 ) ).BeginInit();
            this.tablePanel2.SuspendLayout();
            ( ( ISupportInitialize )( this.AutoPassword.Properties ) ).BeginInit();
            ( ( ISupportInitialize )( this.chFullOnline.Properties ) ).BeginInit();
            ( ( ISupportInitialize )( this.tablePanel4 ) ).BeginInit();
            this.tablePanel4.SuspendLayout();
            ( ( ISupportInitialize )( this.cheSaveNewServer.Properties ) ).BeginInit();
            ( ( ISupportInitialize )( this.tablePanel3 ) ).BeginInit();
            this.tablePanel3.SuspendLayout();
            ( ( ISupportInitialize )( this.tePassword.Properties ) ).BeginInit();
            ( ( ISupportInitialize )( this.behaviorManager1 ) ).BeginInit();
            this.SuspendLayout();
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            this.tablePanel1.SetColumn( this.roundPanel1, 0 );
            this.roundPanel1.Controls.Add( this.vgServers );
            resources.ApplyResources( this.roundPanel1, "roundPanel1" );
            this.roundPanel1.Name = "roundPanel1";
            this.tablePanel1.SetRow( this.roundPanel1, 1 );
            this.roundPanel1.TabStop = false;
            // 
            // vgServers
            // 
            this.vgServers.ActiveFilterEnabled = false;
            this.behaviorManager1.SetBehaviors( this.vgServers, new Behavior[]
            {
                DisabledCellBehavior.Create( typeof( VGridControlDisabledCellSource ), "[transport] == 2", disabledCellAppearance, this.disabledCellEvents1 )
            } );
            resources.ApplyResources( this.vgServers, "vgServers" );
            this.vgServers.Cursor = Cursors.Default;
            this.vgServers.Name = "vgServers";
            this.vgServers.OptionsBehavior.AllowSort = false;
            this.vgServers.OptionsBehavior.ResizeHeaderPanel = false;
            this.vgServers.OptionsBehavior.ResizeRowHeaders = false;
            this.vgServers.OptionsBehavior.ResizeRowValues = false;
            this.vgServers.OptionsFilter.AllowFilter = false;
            this.vgServers.OptionsView.FixedLineWidth = 3;
            this.vgServers.OptionsView.FixRowHeaderPanelWidth = true;
            this.vgServers.OptionsView.ShowCaption = true;
            this.vgServers.OptionsView.ShowFilterPanelMode = DevExpress.XtraVerticalGrid.ShowFilterPanelMode.Never;
            this.vgServers.OptionsView.ShowRecordHeaders = true;
            this.vgServers.RepositoryItems.AddRange( new RepositoryItem[]
            {
                this.rieServ,
                this.chkFiles,
                this.rieTransport,
                this.rieIp,
                this.chkCommand,
                this.rieMedia,
                this.repositoryItemSpinEdit1
            } );
            this.vgServers.Rows.AddRange( new BaseRow[]
            {
                this.rowheader,
                this.rowCommands,
                this.rowfiles,
                this.rowprotocol,
                this.categorymain,
                this.rowserver,
                this.rowdomen,
                this.rowip,
                this.rowport,
                this.rowmedia,
                this.categoryres,
                this.rowresserver,
                this.rowresdomain,
                this.rowresip,
                this.rowresport,
                this.rowresmedia,
                this.categoryWialon,
                this.rowCurrentPositionPeriod
            } );
            this.vgServers.Tag = "";
            this.vgServers.ToolTipController = this.toolTipController1;
            this.vgServers.RecordCellStyle += this.vgServers_RecordCellStyle;
            this.vgServers.ShowingEditor += this.vgServers_ShowingEditor;
            this.vgServers.CellValueChanging += this.vgServers_CellValueChanging;
            this.vgServers.CellValueChanged += this.vgServers_CellValueChanged;
            this.vgServers.MouseMove += this.vgServers_MouseMove;
            // 
            // rieServ
            // 
            resources.ApplyResources( this.rieServ, "rieServ" );
            this.rieServ.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton( ( DevExpress.XtraEditors.Controls.ButtonPredefines )resources.GetObject( "rieServ.Buttons" ) )
            } );
            this.rieServ.Name = "rieServ";
            // 
            // chkFiles
            // 
            resources.ApplyResources( this.chkFiles, "chkFiles" );
            this.chkFiles.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chkFiles.Name = "chkFiles";
            // 
            // rieTransport
            // 
            resources.ApplyResources( this.rieTransport, "rieTransport" );
            this.rieTransport.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton( ( DevExpress.XtraEditors.Controls.ButtonPredefines )resources.GetObject( "rieTransport.Buttons" ) )
            } );
            this.rieTransport.Name = "rieTransport";
            // 
            // rieIp
            // 
            resources.ApplyResources( this.rieIp, "rieIp" );
            this.rieIp.Name = "rieIp";
            // 
            // chkCommand
            // 
            resources.ApplyResources( this.chkCommand, "chkCommand" );
            this.chkCommand.Name = "chkCommand";
            this.chkCommand.ValueChecked = 1;
            this.chkCommand.ValueUnchecked = 0;
            // 
            // rieMedia
            // 
            resources.ApplyResources( this.rieMedia, "rieMedia" );
            this.rieMedia.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton( ( DevExpress.XtraEditors.Controls.ButtonPredefines )resources.GetObject( "rieMedia.Buttons" ) )
            } );
            this.rieMedia.Name = "rieMedia";
            // 
            // repositoryItemSpinEdit1
            // 
            resources.ApplyResources( this.repositoryItemSpinEdit1, "repositoryItemSpinEdit1" );
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.MaskSettings.Set( "mask", "N00" );
            this.repositoryItemSpinEdit1.MaxValue = new decimal( new int[] { 3600, 0, 0, 0 } );
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // rowheader
            // 
            this.rowheader.AppearanceCell.Font = ( Font )resources.GetObject( "rowheader.AppearanceCell.Font" );
            this.rowheader.AppearanceCell.Options.UseFont = true;
            this.rowheader.AppearanceCell.Options.UseTextOptions = true;
            this.rowheader.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowheader.Name = "rowheader";
            this.rowheader.OptionsRow.AllowFocus = false;
            this.rowheader.Properties.AllowEdit = false;
            this.rowheader.Properties.Caption = resources.GetString( "rowheader.Properties.Caption" );
            this.rowheader.Properties.FieldName = "serv";
            this.rowheader.Properties.ReadOnly = true;
            // 
            // rowCommands
            // 
            this.rowCommands.Name = "rowCommands";
            this.rowCommands.Properties.Caption = resources.GetString( "rowCommands.Properties.Caption" );
            this.rowCommands.Properties.FieldName = "CommandEn";
            this.rowCommands.Properties.RowEdit = this.chkCommand;
            // 
            // rowfiles
            // 
            this.rowfiles.Name = "rowfiles";
            this.rowfiles.Properties.Caption = resources.GetString( "rowfiles.Properties.Caption" );
            this.rowfiles.Properties.FieldName = "files";
            this.rowfiles.Properties.RowEdit = this.chkFiles;
            // 
            // rowprotocol
            // 
            this.rowprotocol.Name = "rowprotocol";
            this.rowprotocol.Properties.Caption = resources.GetString( "rowprotocol.Properties.Caption" );
            this.rowprotocol.Properties.FieldName = "transport";
            this.rowprotocol.Properties.RowEdit = this.rieTransport;
            // 
            // categorymain
            // 
            this.categorymain.AppearanceCell.Options.UseTextOptions = true;
            this.categorymain.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.categorymain.Name = "categorymain";
            this.categorymain.OptionsRow.AllowFocus = false;
            this.categorymain.OptionsRow.AllowSize = false;
            this.categorymain.Properties.Caption = resources.GetString( "categorymain.Properties.Caption" );
            // 
            // rowserver
            // 
            this.rowserver.Name = "rowserver";
            this.rowserver.Properties.Caption = resources.GetString( "rowserver.Properties.Caption" );
            this.rowserver.Properties.FieldName = "fullserv";
            this.rowserver.Properties.RowEdit = this.rieServ;
            // 
            // rowdomen
            // 
            this.rowdomen.Name = "rowdomen";
            this.rowdomen.Properties.Caption = resources.GetString( "rowdomen.Properties.Caption" );
            this.rowdomen.Properties.FieldName = "domain";
            // 
            // rowip
            // 
            this.rowip.Name = "rowip";
            this.rowip.Properties.Caption = resources.GetString( "rowip.Properties.Caption" );
            this.rowip.Properties.FieldName = "ip";
            this.rowip.Properties.RowEdit = this.rieIp;
            // 
            // rowport
            // 
            this.rowport.Name = "rowport";
            this.rowport.Properties.Caption = resources.GetString( "rowport.Properties.Caption" );
            this.rowport.Properties.FieldName = "port";
            // 
            // rowmedia
            // 
            this.rowmedia.Name = "rowmedia";
            this.rowmedia.Properties.Caption = resources.GetString( "rowmedia.Properties.Caption" );
            this.rowmedia.Properties.FieldName = "mainmedia";
            this.rowmedia.Properties.RowEdit = this.rieMedia;
            // 
            // categoryres
            // 
            this.categoryres.AppearanceCell.Options.UseTextOptions = true;
            this.categoryres.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.categoryres.Name = "categoryres";
            this.categoryres.OptionsRow.AllowFocus = false;
            this.categoryres.OptionsRow.AllowSize = false;
            this.categoryres.Properties.Caption = resources.GetString( "categoryres.Properties.Caption" );
            // 
            // rowresserver
            // 
            this.rowresserver.Name = "rowresserver";
            this.rowresserver.Properties.Caption = resources.GetString( "rowresserver.Properties.Caption" );
            this.rowresserver.Properties.FieldName = "rfullserv";
            this.rowresserver.Properties.RowEdit = this.rieServ;
            // 
            // rowresdomain
            // 
            this.rowresdomain.Name = "rowresdomain";
            this.rowresdomain.Properties.Caption = resources.GetString( "rowresdomain.Properties.Caption" );
            this.rowresdomain.Properties.FieldName = "rDomain";
            // 
            // rowresip
            // 
            this.rowresip.Name = "rowresip";
            this.rowresip.Properties.Caption = resources.GetString( "rowresip.Properties.Caption" );
            this.rowresip.Properties.FieldName = "rIp";
            this.rowresip.Properties.RowEdit = this.rieIp;
            // 
            // rowresport
            // 
            this.rowresport.Name = "rowresport";
            this.rowresport.Properties.Caption = resources.GetString( "rowresport.Properties.Caption" );
            this.rowresport.Properties.FieldName = "rPort";
            // 
            // rowresmedia
            // 
            this.rowresmedia.Name = "rowresmedia";
            this.rowresmedia.Properties.Caption = resources.GetString( "rowresmedia.Properties.Caption" );
            this.rowresmedia.Properties.FieldName = "resmedia";
            this.rowresmedia.Properties.RowEdit = this.rieMedia;
            // 
            // categoryWialon
            // 
            this.categoryWialon.AppearanceCell.Options.UseTextOptions = true;
            this.categoryWialon.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.categoryWialon.Name = "categoryWialon";
            this.categoryWialon.OptionsRow.AllowFocus = false;
            this.categoryWialon.OptionsRow.AllowSize = false;
            this.categoryWialon.Properties.Caption = resources.GetString( "categoryWialon.Properties.Caption" );
            // 
            // rowCurrentPositionPeriod
            // 
            this.rowCurrentPositionPeriod.AppearanceCell.Options.UseTextOptions = true;
            this.rowCurrentPositionPeriod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.rowCurrentPositionPeriod.Name = "rowCurrentPositionPeriod";
            this.rowCurrentPositionPeriod.Properties.Caption = resources.GetString( "rowCurrentPositionPeriod.Properties.Caption" );
            this.rowCurrentPositionPeriod.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowCurrentPositionPeriod.Properties.ImageOptions.SvgImageSize = new Size( 13, 13 );
            this.rowCurrentPositionPeriod.Properties.RowEdit = this.repositoryItemSpinEdit1;
            this.rowCurrentPositionPeriod.Properties.ToolTip = resources.GetString( "rowCurrentPositionPeriod.Properties.ToolTip" );
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 50000;
            this.toolTipController1.LongDuration = 30000;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange( new TablePanelColumn[]
            {
                new TablePanelColumn( TablePanelEntityStyle.Relative, 5F )
            } );
            this.tablePanel1.Controls.Add( this.tablePanel2 );
            this.tablePanel1.Controls.Add( this.roundPanel1 );
            resources.ApplyResources( this.tablePanel1, "tablePanel1" );
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange( new TablePanelRow[]
            {
                new TablePanelRow( TablePanelEntityStyle.Relative, 114F ),
                new TablePanelRow( TablePanelEntityStyle.Relative, 26F ),
                new TablePanelRow( TablePanelEntityStyle.AutoSize, 26F )
            } );
            // 
            // tablePanel2
            // 
            resources.ApplyResources( this.tablePanel2, "tablePanel2" );
            this.tablePanel1.SetColumn( this.tablePanel2, 0 );
            this.tablePanel2.Columns.AddRange( new TablePanelColumn[]
            {
                new TablePanelColumn( TablePanelEntityStyle.Relative, 37.11F ),
                new TablePanelColumn( TablePanelEntityStyle.Absolute, 15F ),
                new TablePanelColumn( TablePanelEntityStyle.Relative, 22.89F )
            } );
            this.tablePanel2.Controls.Add( this.tablePanel4 );
            this.tablePanel2.Controls.Add( this.tablePanel3 );
            this.tablePanel2.Controls.Add( this.btnListServers );
            this.tablePanel2.Controls.Add( this.AutoPassword );
            this.tablePanel2.Controls.Add( this.chFullOnline );
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel1.SetRow( this.tablePanel2, 0 );
            this.tablePanel2.Rows.AddRange( new TablePanelRow[]
            {
                new TablePanelRow( TablePanelEntityStyle.Relative, 148F ),
                new TablePanelRow( TablePanelEntityStyle.Relative, 26F ),
                new TablePanelRow( TablePanelEntityStyle.Absolute, 26F )
            } );
            // 
            // btnListServers
            // 
            this.tablePanel2.SetColumn( this.btnListServers, 0 );
            resources.ApplyResources( this.btnListServers, "btnListServers" );
            this.btnListServers.Name = "btnListServers";
            this.tablePanel2.SetRow( this.btnListServers, 2 );
            this.btnListServers.Click += this.btnListServers_Click;
            // 
            // AutoPassword
            // 
            this.tablePanel2.SetColumn( this.AutoPassword, 2 );
            resources.ApplyResources( this.AutoPassword, "AutoPassword" );
            this.AutoPassword.Name = "AutoPassword";
            this.AutoPassword.Properties.Caption = resources.GetString( "AutoPassword.Properties.Caption" );
            this.AutoPassword.Properties.GlyphAlignment = ( DevExpress.Utils.HorzAlignment )resources.GetObject( "AutoPassword.Properties.GlyphAlignment" );
            this.tablePanel2.SetRow( this.AutoPassword, 0 );
            this.AutoPassword.ShowToolTips = false;
            this.AutoPassword.CheckedChanged += this.AutoPassword_CheckedChanged;
            this.AutoPassword.EditValueChanged += this.AutoPassword_EditValueChanged;
            // 
            // chFullOnline
            // 
            this.tablePanel2.SetColumn( this.chFullOnline, 2 );
            resources.ApplyResources( this.chFullOnline, "chFullOnline" );
            this.chFullOnline.Name = "chFullOnline";
            this.chFullOnline.Properties.Caption = resources.GetString( "chFullOnline.Properties.Caption" );
            this.chFullOnline.Properties.GlyphAlignment = ( DevExpress.Utils.HorzAlignment )resources.GetObject( "chFullOnline.Properties.GlyphAlignment" );
            this.chFullOnline.Properties.ValueChecked = 1;
            this.chFullOnline.Properties.ValueUnchecked = 0;
            this.tablePanel2.SetRow( this.chFullOnline, 1 );
            this.chFullOnline.ShowToolTips = false;
            this.chFullOnline.CheckedChanged += this.chFullOnline_CheckedChanged;
            // 
            // tablePanel4
            // 
            resources.ApplyResources( this.tablePanel4, "tablePanel4" );
            this.tablePanel2.SetColumn( this.tablePanel4, 0 );
            this.tablePanel4.Columns.AddRange( new TablePanelColumn[]
            {
                new TablePanelColumn( TablePanelEntityStyle.Relative, 25.7F ),
                new TablePanelColumn( TablePanelEntityStyle.AutoSize, 50F ),
                new TablePanelColumn( TablePanelEntityStyle.Relative, 34.3F )
            } );
            this.tablePanel4.Controls.Add( this.cheSaveNewServer );
            this.tablePanel4.Controls.Add( this.labelControl2 );
            this.tablePanel4.Name = "tablePanel4";
            this.tablePanel2.SetRow( this.tablePanel4, 1 );
            this.tablePanel4.Rows.AddRange( new TablePanelRow[]
            {
                new TablePanelRow( TablePanelEntityStyle.Relative, 26F )
            } );
            // 
            // cheSaveNewServer
            // 
            this.tablePanel4.SetColumn( this.cheSaveNewServer, 2 );
            resources.ApplyResources( this.cheSaveNewServer, "cheSaveNewServer" );
            this.cheSaveNewServer.Name = "cheSaveNewServer";
            this.cheSaveNewServer.Properties.AutoWidth = true;
            this.cheSaveNewServer.Properties.Caption = resources.GetString( "cheSaveNewServer.Properties.Caption" );
            this.tablePanel4.SetRow( this.cheSaveNewServer, 0 );
            // 
            // labelControl2
            // 
            this.tablePanel4.SetColumn( this.labelControl2, 0 );
            resources.ApplyResources( this.labelControl2, "labelControl2" );
            this.labelControl2.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelControl2.ImageOptions.SvgImage = Resources.about;
            this.labelControl2.ImageOptions.SvgImageSize = new Size( 13, 13 );
            this.labelControl2.Name = "labelControl2";
            this.tablePanel4.SetRow( this.labelControl2, 0 );
            this.labelControl2.ToolTipController = this.toolTipController1;
            // 
            // tablePanel3
            // 
            resources.ApplyResources( this.tablePanel3, "tablePanel3" );
            this.tablePanel2.SetColumn( this.tablePanel3, 0 );
            this.tablePanel3.Columns.AddRange( new TablePanelColumn[]
            {
                new TablePanelColumn( TablePanelEntityStyle.Relative, 23.56F ),
                new TablePanelColumn( TablePanelEntityStyle.Relative, 36.44F )
            } );
            this.tablePanel3.Controls.Add( this.labelControl1 );
            this.tablePanel3.Controls.Add( this.tePassword );
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel2.SetRow( this.tablePanel3, 0 );
            this.tablePanel3.Rows.AddRange( new TablePanelRow[]
            {
                new TablePanelRow( TablePanelEntityStyle.Relative, 26F )
            } );
            // 
            // tePassword
            // 
            this.tablePanel3.SetColumn( this.tePassword, 1 );
            this.tePassword.Cursor = Cursors.Default;
            resources.ApplyResources( this.tePassword, "tePassword" );
            this.tePassword.Name = "tePassword";
            this.tePassword.Properties.MaskSettings.Set( "MaskManagerType", typeof( DevExpress.Data.Mask.RegExpMaskManager ) );
            this.tePassword.Properties.MaskSettings.Set( "MaskManagerSignature", "isOptimistic=False" );
            this.tePassword.Properties.MaskSettings.Set( "mask", ".{8}" );
            this.tablePanel3.SetRow( this.tePassword, 0 );
            this.tePassword.ToolTipController = this.toolTipController1;
            this.tePassword.EditValueChanged += this.tePassword_EditValueChanged;
            // 
            // labelControl1
            // 
            this.tablePanel3.SetColumn( this.labelControl1, 0 );
            resources.ApplyResources( this.labelControl1, "labelControl1" );
            this.labelControl1.Name = "labelControl1";
            this.tablePanel3.SetRow( this.labelControl1, 0 );
            // 
            // disabledCellEvents1
            // 
            this.disabledCellEvents1.ProcessingCell += this.disabledCellEvents1_ProcessingCell;
            // 
            // AgstServersSettings
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add( this.tablePanel1 );
            this.Name = "AgstServersSettings";
            this.Load += this.AgstServersSettings_Load;
            this.VisibleChanged += this.AgstServersSettings_VisibleChanged;
            this.StyleChanged += this.AgstServersSettings_StyleChanged;
            this.roundPanel1.ResumeLayout( false );
            ( ( ISupportInitialize )( this.vgServers ) ).EndInit();
            ( ( ISupportInitialize )( this.rieServ ) ).EndInit();
            ( ( ISupportInitialize )( this.chkFiles ) ).EndInit();
            ( ( ISupportInitialize )( this.rieTransport ) ).EndInit();
            ( ( ISupportInitialize )( this.rieIp ) ).EndInit();
            ( ( ISupportInitialize )( this.chkCommand ) ).EndInit();
            ( ( ISupportInitialize )( this.rieMedia ) ).EndInit();
            ( ( ISupportInitialize )( this.repositoryItemSpinEdit1 ) ).EndInit();
            ( ( ISupportInitialize )( this.tablePanel1 ) ).EndInit();
            this.tablePanel1.ResumeLayout( false );
            this.tablePanel1.PerformLayout();
            ( ( ISupportInitialize )( this.tablePanel2 ) ).EndInit();
            this.tablePanel2.ResumeLayout( false );
            this.tablePanel2.PerformLayout();
            ( ( ISupportInitialize )( this.AutoPassword.Properties ) ).EndInit();
            ( ( ISupportInitialize )( this.chFullOnline.Properties ) ).EndInit();
            ( ( ISupportInitialize )( this.tablePanel4 ) ).EndInit();
            this.tablePanel4.ResumeLayout( false );
            this.tablePanel4.PerformLayout();
            ( ( ISupportInitialize )( this.cheSaveNewServer.Properties ) ).EndInit();
            ( ( ISupportInitialize )( this.tablePanel3 ) ).EndInit();
            this.tablePanel3.ResumeLayout( false );
            this.tablePanel3.PerformLayout();
            ( ( ISupportInitialize )( this.tePassword.Properties ) ).EndInit();
            ( ( ISupportInitialize )( this.behaviorManager1 ) ).EndInit();
            this.ResumeLayout( false );
        }

        #endregion
    }
}
