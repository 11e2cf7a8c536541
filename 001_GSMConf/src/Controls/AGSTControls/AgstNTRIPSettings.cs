/*
 * Provides the settings page for the device's NTRIP connections. A vertical grid edits each entry
 * of config.ntrip, a layout panel shows read-only status fields of the same config, and a lookup
 * offers servers loaded from ntrip.txt in the documents folder. The constructor reads and parses
 * that file before Load wires the lookups to ServerList. Device replies come in through
 * ConfigReaded and StatusConfigReaded and are parsed into config, after which the views are
 * refreshed. BeforeWriteConfig commits pending edits, updates the server file and validates the
 * values before GetFullConfig builds the commands to write.
 */
using DevExpress.XtraVerticalGrid.Rows;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using GSMConf.BaseControls;
using Microsoft.Extensions.Logging;
using GSMConf.FormHelper;
using GSMConf.Configs.AGST;
using System.Linq;
using GSMConf.Domain.Device;
using GSMConf.Domain;
using GSMConf.Devices;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils.Extensions;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.Data.Filtering;
using GSMConf.Controls.AuxiliaryUserControl;
using DryIoc;
using GSMConf.Controls.Utility;
using System.IO;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using LookUpEditWithHints;

namespace GSMConf.Controls.AGSTControls
{
    /// <summary>
    /// The constructor reads this attribute's id for the tree node and uses the type name if the
    /// attribute is absent.
    /// </summary>
    [ControlId("agst-ntrip")]
    public class AgstNTRIPSettings : BaseControl, IModuleControl, IDisposable
    {
        /// <summary>
        /// Passed to the error-message helper so a failed port check can be shown and focus moved
        /// to the grid.
        /// </summary>
        private readonly InvokeContainer invoker;
        /// <summary>
        /// Fetched once in the constructor. Load reads it for the ValidNav parameter, while the
        /// command builders call GetModuleConfig again.
        /// </summary>
        private readonly ConfigModule moduleConfig;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds only the injected config. Load binds its first item to the status layout control.
        /// </summary>
        public BindingList<AgstNTRIPConfig> NTRIP { get; set; } = new BindingList<AgstNTRIPConfig>();
        /// <summary>
        /// Rebuilt as a new array by every ParseFileServers call, so each editor that uses it as a
        /// data source has to be pointed at it again afterwards.
        /// </summary>
        public LueDataType<string>[] ServerList = new LueDataType<string>[] { };
        public string serverPath;
        public int version { get; } = 1;

        public Configs.BaseConfig MainConfig => config;

        public string serverContent { get; set; }

        public ModuleTreeItem treeNode { get; }

        protected ILogger<AgstNTRIPSettings> logger { get; set; }

        public AgstNTRIPConfig config { get; set; }

        /// <summary>
        /// InitializeComponent must run first, because ParseFileServers sets rowServ.Enabled and
        /// the mask is applied to rieOnlyNum.
        /// </summary>
        public AgstNTRIPSettings(GSMConf.Devices.IAGDevice agDevice, ILogger<AgstNTRIPSettings> logger, AgstNTRIPConfig config, AppConfig appConfig, InvokeContainer invoker) : base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.config = config;
            this.invoker = invoker;
            this.appConfig = appConfig;
            InitializeComponent();

            ControlIdAttribute c = (ControlIdAttribute)GetType().GetCustomAttribute(typeof(ControlIdAttribute));
            string id = c != null ? c.id : GetType().Name;
            moduleConfig = GetModuleConfig();

            treeNode = new ModuleTreeItem()
            {
                caption = ResourceTextUI.AgstNTRIPSettings_Tab,
                id = id,
                control = this
            };

            // The same file is rewritten by UpdateFile, appended to by AddServerToFile and re-read
            // after the server list window closes.
            serverPath = Session.StoragePath.documentsDir + Path.DirectorySeparatorChar + "ntrip.txt";
            serverContent = File.ReadAllText(serverPath);
            ParseFileServers(serverContent);

            // Limits the port row's editor to digits only.
            TextEditMaskExtention.AddMask(rieOnlyNum, "[0-9]*", null);

            NTRIP.Add(config);
        }

        /// <summary>
        /// Ip and port are cleared on every server entry right after parsing, so this acts on the
        /// freshly parsed values before listeners are notified and the grid and layout redraw.
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands);
            ClearServersIPandPort();
            config.NotifyConfigChanged();

            vgMultiServ.RefreshEditor();
            vgMultiServ.RefreshDataSource();
            dlcControl.RefreshDataSource();
        }

        /// <summary>
        /// Differs from GetReadCommands only by reading the read type from the device and passing
        /// true as the last argument.
        /// </summary>
        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            var isReadDataDev = agDevice.DeviceReadType.Type == DeviceReadType.Dev;
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, isReadDataDev, true);
        }

        /// <summary>
        /// Parses with the status flag set. Unlike ConfigReaded, it does not clear ip and port and
        /// refreshes only the status layout.
        /// </summary>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            dlcControl.RefreshDataSource();
        }

        public IEnumerable<GSMConf.Domain.Device.CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        /// <summary>
        /// Registers the config as scoped in the container, so the constructor receives it by
        /// injection.
        /// </summary>
        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            dc.Register<AgstNTRIPConfig>(Reuse.Scoped);
        }




        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            var isReadDataDev = readFromDevType == DeviceReadType.Dev;
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, isReadDataDev);
        }

        public void CloseControl()
        {
        }

        /// <summary>
        /// PostEditor pushes a cell still being edited into config, so the checks below see the
        /// typed value.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            vgMultiServ.PostEditor();
            bool isValid = true;
            try
            {
                int indexMain = 0;
                int indexRes = 0;
                int index = 0;
                // Each entry's id is split on commas. ParseFileServers pads every line to at least
                // three commas, which leaves at least two in the id, so index 2 exists. The
                // running indices for main and reserve are folded through CheckServInFile for
                // every list entry.
                foreach (var item in ServerList)
                {
                    var server = item.id.Split(',')[2];
                    var domain = item.id.Split(',')[0];
                    indexMain = config.main.CheckServInFile(ServerList, indexMain, index, server, domain);
                    indexRes = config.res.CheckServInFile(ServerList, indexRes, index, server, domain);
                    index++;
                }
                // A server is appended to the file only when its returned index is still 0 and the
                // user ticked the auto-save checkbox.
                if (appConfig.IsAutoSaveNewNtripServer)
                {
                    if (indexMain == 0)
                    {
                        AddServerToFile(config.main);
                    }
                    if (indexRes == 0)
                    {
                        AddServerToFile(config.res);
                    }
                }
                // Rewrites the file from ServerList. Any exception from this file step is logged
                // and does not stop the validation below.
                UpdateFile();

            }
            catch (Exception e)
            {
                if (config != null)
                {
                    logger.LogError(ResourceTextUI.AgstNTRIPSettings_BeforeWriteConfig_Exception, e.Message);
                    logger.LogDebug(e, "Ошибка при записи в файл c серверами NTRIP");
                }
            }

            var currentConfig = config;
            // The port is checked only when the main server is valid. Text that fails to parse
            // leaves port at 0 and is rejected. The accepted range is 1 to 65534, so "65535"
            // fails.
            if (config.main.IsSrvValid())
            {
                var port = 0;
                int.TryParse(currentConfig.port, out port);
                if (port <= 0 || port >= 65535)
                {
                    ControlMessageExtention.ShowErrorMsgAndSetFocus(
                       ResourceTextUI.AgstNTRIPSettings_BeforeWriteConfig_vgMultiServ_OutOfRange,
                       invoker,
                       vgMultiServ,
                       GetModuleConfig(),
                       agDevice
                   );
                    isValid = false;
                }
            }
            // Both GGA periods are bounded from 0 to 12*60*60 = 43200 seconds, and the helper's
            // returned value replaces the stored one.
            config.mainGGA = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.mainGGA, 0, ResourceTextUI.AgstNTRIPSettings_BeforeWriteConfig_mainGGA_OutOfRange, 12 * 60 * 60, true);
            config.resGGA = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.resGGA, 0, ResourceTextUI.AgstNTRIPSettings_BeforeWriteConfig_resGGA_OutOfRange, 12 * 60 * 60, true);

            // Each entry's domain and ip are checked only when reading from an ini source.
            if (agDevice.DeviceReadType.Type == DeviceReadType.Ini)
            {
                config.ntrip.ForEach(t =>
                {
                    t.CheckDomainAndIp();
                });
            }

            // The result reflects only the port check.
            return isValid;
        }

        /// <summary>
        /// Shared by the nav lookup and the media editor. The value is posted first so
        /// UpdateUsedCommandList sees it.
        /// </summary>
        private void rieCbActions_EditValueChanged(object sender, EventArgs e)
        {
            vgMultiServ.PostEditor();
            UpdateUsedCommandList();
        }

        /// <summary>
        /// Passed to the lookup initializer in Load. RieServ_EditValueChanged is subscribed
        /// separately, so both handlers run on a change.
        /// </summary>
        private void rieServ_EditValueChanged(object sender, EventArgs e)
        {
            vgMultiServ.RefreshDataSource();
        }

        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
        }

        private void RieServ_EditValueChanged(object sender, EventArgs e)
        {
            vgMultiServ.RefreshDataSource();
            dlcControl.RefreshDataSource();
        }

        private void AgstNTRIPSettings_Load(object sender, EventArgs e)
        {
            // Nav choices come from an enum. ValidNav is used as a bit mask, and an option stays
            // only when all of its bits are in the mask. For example, mask 3 keeps ids 1, 2 and 3
            // but drops 4.
            var navOptList = EnumHelper.GetLueDataList<NtripNav, int>();

            if (moduleConfig.confParams.ContainsKey(HardModuleParamType.ValidNav))
            {
                var validNav = int.Parse(moduleConfig.confParams[HardModuleParamType.ValidNav]);
                navOptList = navOptList.Where(n => (n.id & validNav) == n.id).ToList();
            }
            else
            {
                if (!ContainsModule(19))
                {
                    navOptList = navOptList.Take(2).ToList();   //убираем корректирующий источник и автоматический выбор, если модуль здесь один. 
                }
            }
            // The binding is set before InitLookUp so that the lookup edits config.nav.
            lueNav.SetDataSource(config, "nav");
            LookUpEditExtention.InitLookUp(ref lueNav, navOptList.ToArray(), rieCbActions_EditValueChanged);

            rieServ.EditValueChanged += RieServ_EditValueChanged;
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieServ, ServerList, null, rieServ_EditValueChanged);

            var mediaLst = EnumHelper.GetLueDataList<MediaMode, int>();

            rieMedia.MouseHover += RieMedia_MouseHover;
            rieMedia.ButtonClick += RieMedia_ButtonClick;

            var specifdMediaList = MediaModeCurrentDevice.SpecifyTypeDevice(mediaLst, agDevice);

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieMedia, specifdMediaList.ToArray(), null, rieCbActions_EditValueChanged);

            // The grid shows one record per entry in config.ntrip. The layout control is rebound
            // from the designer's type-only source to the live config.
            vgMultiServ.DataSource = config.ntrip;
            dlcControl.DataSource = NTRIP.First();

            // The media row and media status field are shown only for Fm or Gm device types.
            if (DevTypeIs(TypeDevevice.FmDevice) || DevTypeIs(TypeDevevice.GmDevice))
            {
                rowMedia.Visible = true;
                ItemFormedia.Visibility = LayoutVisibility.Always;
            }
            else
            {
                rowMedia.Visible = false;
                ItemFormedia.Visibility = LayoutVisibility.Never;
            }

            // The regular expression accepts four dot-separated octets, each from 0 to 255.
            rieIp.Mask.MaskType = MaskType.RegEx;
            rieIp.Mask.EditMask = "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";
            dlcControl.RefreshDataSource();
            vgMultiServ.Refresh();

            baseToolTipController.AddClientControl(vgMultiServ);
            // The checkbox is bound to the application setting that BeforeWriteConfig checks
            // before appending new servers.
            cheSaveNewServer.SetDataSource(appConfig, nameof(appConfig.IsAutoSaveNewNtripServer), false);
        }



        #region Event
        private void RieMedia_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            toolTipController1.HideHint();
        }
        /// <summary>
        /// Shows the hovered lookup's current text as a hint at the cursor and skips empty text. A
        /// button click on the same editor hides the hint.
        /// </summary>
        private void RieMedia_MouseHover(object sender, EventArgs e)
        {
            if (sender is LookUpEditHints)
            {
                var lue = sender as LookUpEditHints;
                if (!String.IsNullOrEmpty(lue.Text))
                {
                    toolTipController1.ShowHint(lue.Text, Cursor.Position);
                }
            }

        }
        #endregion



        #region Функции

        public void ClearServersIPandPort()
        {
            config.ntrip.ForEach(n => n.ClearPortAndIp());
        }
        /// <summary>
        /// Writes each entry as name, a comma, then id, one per line. This matches the split done
        /// in ParseFileServers, so a read and write round trip keeps the line layout. Failures are
        /// logged as a warning only.
        /// </summary>
        private void UpdateFile()
        {
            try
            {
                string fileContent = "";
                foreach (var item in ServerList)
                {
                    fileContent += item.name + "," + item.id + Environment.NewLine;
                }
                File.WriteAllText(serverPath, fileContent);
            }
            catch (Exception e)
            {
                logger.LogWarning(ResourceTextUI.AgstNTRIPSettings_UpdateFile_Exception);
                logger.LogDebug(e, ResourceTextUI.AgstNTRIPSettings_UpdateFile_Exception);
            }
        }
        /// <summary>
        /// Skipped when fullserv is empty. Double quotes are removed and a line break is written
        /// first, then the whole file is parsed again and the lookup is repointed, because
        /// ServerList is a new array. The drop-down shows at most 7 rows.
        /// </summary>
        private void AddServerToFile(AgstNTRIP serv)
        {
            if (!string.IsNullOrEmpty(serv.fullserv))
            {
                System.IO.File.AppendAllText(serverPath, Environment.NewLine + serv.domain + "," + serv.fullserv.Replace("\"", String.Empty));
                ParseFileServers(File.ReadAllText(serverPath));
                rieServ.DataSource = ServerList;
                rieServ.DropDownRows = ServerList.Count() > 7 ? 7 : ServerList.Count();
                vgMultiServ.Refresh();
            }
        }
        private void ParseFileServers(string str)
        {
            // Lines are split only on CRLF pairs, and empty lines are dropped.
            string[] lineOfTextFile = str.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            ServerList = new LueDataType<string>[lineOfTextFile.Length];
            int serverNameIndex = 0;
            LueDataType<string> server;
            foreach (string line in lineOfTextFile)
            {
                string lineTemp = line;

                // Pads lines with fewer than three commas. The count is taken from the unpadded
                // line each pass, so "a,b" (one comma) gets two more and becomes "a,b,,". A line
                // with no comma, such as "x", becomes "x,,,".
                if (System.Text.RegularExpressions.Regex.Matches(line, ",").Count < 3)
                {
                    for (int i = 1; i <= 3 - System.Text.RegularExpressions.Regex.Matches(line, ",").Count; i++)
                    {
                        lineTemp = lineTemp + ",";
                    }
                }
                string[] lineSplit = lineTemp.Split(',');
                // The first field becomes one value of the entry, and the rest of the line without
                // its leading comma becomes the other. For "a,b,," these are "a" and "b,,".
                server = new LueDataType<string>(lineTemp.Remove(0, lineSplit[0].Length + 1), lineSplit[0]);
                ServerList[serverNameIndex] = server;
                ++serverNameIndex;
            }
            // With an empty list the server row is disabled.
            rowServ.Enabled = ServerList.Count() == 0 ? false : true;
        }
        #endregion


        #region event


        /// <summary>
        /// Opens the server list editor on the same file without a modal wait. The button stays
        /// disabled until that window closes, which blocks a second window.
        /// </summary>
        private void btnListServers_Click(object sender, EventArgs e)
        {
            AgstRoamingOperatorSettings Form2 = new AgstRoamingOperatorSettings("ntrip.txt", invoker)
            {
                Text = ResourceTextUI.AgstNTRIPSettings_btnListServers_Click_FormTitle,
            };
            Form2.FormClosed += new FormClosedEventHandler(Form2_Closed);
            Form2.Show(this);
            btnListServers.Enabled = false;
        }

        /// <summary>
        /// Re-reads the file the editor may have changed, rebuilds ServerList, repoints the lookup
        /// and refreshes both views before enabling the button again.
        /// </summary>
        private void Form2_Closed(object sender, FormClosedEventArgs e)
        {
            serverContent = File.ReadAllText(serverPath);
            ParseFileServers(serverContent);
            rieServ.DataSource = ServerList;
            rieServ.DropDownRows = ServerList.Count() > 7 ? 7 : ServerList.Count();
            vgMultiServ.Refresh();
            dlcControl.RefreshDataSource();
            vgMultiServ.RefreshDataSource();
            btnListServers.Enabled = true;
        }


        /// <summary>
        /// The grid's disabled-cell behavior greys a record's cells when [mode] == 0. This handler
        /// re-enables the listed fields, so in that state only fields not listed, such as user and
        /// pass, stay disabled.
        /// </summary>
        private void disabledCellEvents1_ProcessingCell(object sender, DevExpress.Utils.Behaviors.Common.ProcessCellEventArgs e)
        {
            if (new string[] { "name", "media", "GGA", "mount", "port", "ip", "domain", "mode", "fullserv" }.Contains(e.FieldName))
                e.Disabled = false;
        }
        /// <summary>
        /// Sends NTRIPSCAN=1 with the number 5 and a new chat context, then logs success only when
        /// a reply came back with status ok.
        /// </summary>
        private async void rieStartScan_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var line = await agDevice.chat.ProcessCommandBlocked("NTRIPSCAN=1", 5, new ChatContext());
            if (line != null && line.reply?.status == CommandResult.ok)
            {
                logger.LogInformation(ResourceTextUI.AgstNTRIPSettings_rieStartScan_ButtonClick_CommandOk);
            }
            else
            {
                logger.LogWarning(ResourceTextUI.AgstNTRIPSettings_rieStartScan_ButtonClick_CommandNotOk, line?.reply?.reply, line?.reply?.reply);
            }
        }

        /// <summary>
        /// The new value is cast to int, and 1 means checked. User and pass rows are enabled or
        /// disabled only when the focused row is rowMode.
        /// </summary>
        private void chkCommand_EditValueChanging(object sender, ChangingEventArgs e)
        {
            config.NotifyConfigChanged();
            if (sender is CheckEdit)
            {
                var val = vgMultiServ.FocusedRow;
                var mode = (int)e.NewValue == 1;
                if (val == rowMode)
                {
                    rowUser.Enabled = mode;
                    rowPass.Enabled = mode;
                }
                vgMultiServ.Refresh();
            }
        }
        #endregion

        private void rieServ_EditValueChanging(object sender, ChangingEventArgs e)
        {
            vgMultiServ.RefreshDataSource();
        }

        /// <summary>
        /// Disposes the designer container, which holds the tooltip controller, behavior manager,
        /// disabled-cell events and binding source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Code
        /// <summary>
        /// Builds the layout. The grid rows bind to ntrip entry fields by name, the status text
        /// edits bind one way to the config (DataSourceUpdateMode.Never), and the disabled-cell
        /// rule "[mode] == 0" is attached to the grid here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.AppearanceObject appearanceObject1 = new DevExpress.Utils.AppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstNTRIPSettings));
            this.btnListServers = new DevExpress.XtraEditors.SimpleButton();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.vgMultiServ = new GSMConf.CustomControl.VGridControlCustom();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rieServ = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rieIp = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.chkCommand = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rieMedia = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rieStartScan = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieOnlyNum = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rowParams = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowServ = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUser = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPass = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDomain = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIp = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPort = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowGGA = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMedia = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.toolTipController1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.disabledCellEvents1 = new DevExpress.Utils.Behaviors.Common.DisabledCellEvents(this.components);
            this.xtraScrollableControl1 = new GSMConf.CustomControl.XtraScrollableControlCustom();
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.tpSetting = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.lueNav = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cheSaveNewServer = new DevExpress.XtraEditors.CheckEdit();
            this.dlcControl = new GSMConf.CustomControl.DataLayoutControlCustom();
            this.curStateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.agstNTRIPConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.maxStateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.channelTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mediaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.stateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.outputDataTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.inputDataTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForcurState = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFormaxState = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForoutputData = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForinputData = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForstate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForchannel = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFormedia = new DevExpress.XtraLayout.LayoutControlItem();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vgMultiServ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieServ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieIp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMedia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStartScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieOnlyNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpSetting)).BeginInit();
            this.tpSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueNav.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheSaveNewServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlcControl)).BeginInit();
            this.dlcControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curStateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agstNTRIPConfigBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxStateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mediaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputDataTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputDataTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcurState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFormaxState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForoutputData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForinputData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForstate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForchannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFormedia)).BeginInit();
            this.SuspendLayout();
            // 
            // btnListServers
            // 
            this.tablePanel3.SetColumn(this.btnListServers, 2);
            resources.ApplyResources(this.btnListServers, "btnListServers");
            this.btnListServers.Name = "btnListServers";
            this.tablePanel3.SetRow(this.btnListServers, 0);
            this.btnListServers.Click += new System.EventHandler(this.btnListServers_Click);
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            this.tpMain.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.vgMultiServ);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tpMain.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // vgMultiServ
            // 
            this.behaviorManager1.SetBehaviors(this.vgMultiServ, new DevExpress.Utils.Behaviors.Behavior[] {
            DevExpress.Utils.Behaviors.Common.DisabledCellBehavior.Create(typeof(DevExpress.XtraVerticalGrid.VGridControlDisabledCellSource), "[mode] == 0", appearanceObject1, this.disabledCellEvents1)});
            resources.ApplyResources(this.vgMultiServ, "vgMultiServ");
            this.vgMultiServ.Cursor = System.Windows.Forms.Cursors.Default;
            this.vgMultiServ.Name = "vgMultiServ";
            this.vgMultiServ.OptionsBehavior.AllowSort = false;
            this.vgMultiServ.OptionsBehavior.ResizeHeaderPanel = false;
            this.vgMultiServ.OptionsBehavior.ResizeRowHeaders = false;
            this.vgMultiServ.OptionsBehavior.ResizeRowValues = false;
            this.vgMultiServ.OptionsFilter.AllowFilter = false;
            this.vgMultiServ.OptionsView.FixedLineWidth = 3;
            this.vgMultiServ.OptionsView.FixRowHeaderPanelWidth = true;
            this.vgMultiServ.OptionsView.ShowCaption = true;
            this.vgMultiServ.OptionsView.ShowFilterPanelMode = DevExpress.XtraVerticalGrid.ShowFilterPanelMode.Never;
            this.vgMultiServ.OptionsView.ShowRecordHeaders = true;
            this.vgMultiServ.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit2,
            this.rieServ,
            this.rieIp,
            this.chkCommand,
            this.rieMedia,
            this.rieStartScan,
            this.rieOnlyNum});
            this.vgMultiServ.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowParams,
            this.rowServ,
            this.rowMode,
            this.rowUser,
            this.rowPass,
            this.rowDomain,
            this.rowIp,
            this.rowPort,
            this.row4,
            this.rowGGA,
            this.rowMedia});
            this.vgMultiServ.Tag = "";
            this.vgMultiServ.ToolTipController = this.toolTipController1;
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = 1;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0;
            // 
            // rieServ
            // 
            resources.ApplyResources(this.rieServ, "rieServ");
            this.rieServ.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieServ.Buttons"))))});
            this.rieServ.Name = "rieServ";
            this.rieServ.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rieServ_EditValueChanging);
            // 
            // rieIp
            // 
            resources.ApplyResources(this.rieIp, "rieIp");
            this.rieIp.Name = "rieIp";
            // 
            // chkCommand
            // 
            resources.ApplyResources(this.chkCommand, "chkCommand");
            this.chkCommand.Name = "chkCommand";
            this.chkCommand.ValueChecked = 1;
            this.chkCommand.ValueUnchecked = 0;
            this.chkCommand.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkCommand_EditValueChanging);
            // 
            // rieMedia
            // 
            resources.ApplyResources(this.rieMedia, "rieMedia");
            this.rieMedia.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieMedia.Buttons"))))});
            this.rieMedia.Name = "rieMedia";
            // 
            // rieStartScan
            // 
            resources.ApplyResources(this.rieStartScan, "rieStartScan");
            this.rieStartScan.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieStartScan.Buttons"))), resources.GetString("rieStartScan.Buttons1"), ((int)(resources.GetObject("rieStartScan.Buttons2"))), ((bool)(resources.GetObject("rieStartScan.Buttons3"))), ((bool)(resources.GetObject("rieStartScan.Buttons4"))), ((bool)(resources.GetObject("rieStartScan.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, resources.GetString("rieStartScan.Buttons6"), resources.GetObject("rieStartScan.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rieStartScan.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("rieStartScan.Buttons9"))))});
            this.rieStartScan.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rieStartScan.Name = "rieStartScan";
            this.rieStartScan.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rieStartScan.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieStartScan_ButtonClick);
            // 
            // rieOnlyNum
            // 
            resources.ApplyResources(this.rieOnlyNum, "rieOnlyNum");
            this.rieOnlyNum.Name = "rieOnlyNum";
            // 
            // rowParams
            // 
            this.rowParams.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("rowParams.AppearanceCell.Font")));
            this.rowParams.AppearanceCell.Options.UseFont = true;
            this.rowParams.AppearanceCell.Options.UseTextOptions = true;
            this.rowParams.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowParams.Name = "rowParams";
            this.rowParams.OptionsRow.AllowFocus = false;
            this.rowParams.Properties.AllowEdit = false;
            this.rowParams.Properties.Caption = resources.GetString("rowParams.Properties.Caption");
            this.rowParams.Properties.FieldName = "name";
            this.rowParams.Properties.ReadOnly = true;
            // 
            // rowServ
            // 
            this.rowServ.Name = "rowServ";
            this.rowServ.Properties.Caption = resources.GetString("rowServ.Properties.Caption");
            this.rowServ.Properties.FieldName = "fullserv";
            this.rowServ.Properties.ImageOptions.SvgImage = GSMConf.Resources.about;
            this.rowServ.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowServ.Properties.RowEdit = this.rieServ;
            this.rowServ.Properties.ToolTip = resources.GetString("rowServ.Properties.ToolTip");
            // 
            // rowMode
            // 
            this.rowMode.Name = "rowMode";
            this.rowMode.Properties.Caption = resources.GetString("rowMode.Properties.Caption");
            this.rowMode.Properties.FieldName = "mode";
            this.rowMode.Properties.RowEdit = this.repositoryItemCheckEdit2;
            // 
            // rowUser
            // 
            this.rowUser.Name = "rowUser";
            this.rowUser.Properties.Caption = resources.GetString("rowUser.Properties.Caption");
            this.rowUser.Properties.FieldName = "user";
            // 
            // rowPass
            // 
            this.rowPass.Name = "rowPass";
            this.rowPass.Properties.Caption = resources.GetString("rowPass.Properties.Caption");
            this.rowPass.Properties.FieldName = "pass";
            // 
            // rowDomain
            // 
            this.rowDomain.Name = "rowDomain";
            this.rowDomain.Properties.Caption = resources.GetString("rowDomain.Properties.Caption");
            this.rowDomain.Properties.FieldName = "domain";
            // 
            // rowIp
            // 
            this.rowIp.Name = "rowIp";
            this.rowIp.Properties.Caption = resources.GetString("rowIp.Properties.Caption");
            this.rowIp.Properties.FieldName = "ip";
            this.rowIp.Properties.RowEdit = this.rieIp;
            // 
            // rowPort
            // 
            this.rowPort.Name = "rowPort";
            this.rowPort.Properties.Caption = resources.GetString("rowPort.Properties.Caption");
            this.rowPort.Properties.FieldName = "port";
            this.rowPort.Properties.RowEdit = this.rieOnlyNum;
            // 
            // row4
            // 
            this.row4.Name = "row4";
            this.row4.Properties.Caption = resources.GetString("row4.Properties.Caption");
            this.row4.Properties.FieldName = "mount";
            // 
            // rowGGA
            // 
            this.rowGGA.Name = "rowGGA";
            this.rowGGA.Properties.Caption = resources.GetString("rowGGA.Properties.Caption");
            this.rowGGA.Properties.FieldName = "GGA";
            this.rowGGA.Properties.ImageOptions.SvgImage = GSMConf.Resources.about;
            this.rowGGA.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowGGA.Properties.ToolTip = resources.GetString("rowGGA.Properties.ToolTip");
            // 
            // rowMedia
            // 
            this.rowMedia.Name = "rowMedia";
            this.rowMedia.Properties.Caption = resources.GetString("rowMedia.Properties.Caption");
            this.rowMedia.Properties.FieldName = "media";
            this.rowMedia.Properties.RowEdit = this.rieMedia;
            // 
            // toolTipController1
            // 
            this.toolTipController1.LongDuration = 30000;
            // 
            // disabledCellEvents1
            // 
            this.disabledCellEvents1.ProcessingCell += new System.EventHandler<DevExpress.Utils.Behaviors.Common.ProcessCellEventArgs>(this.disabledCellEvents1_ProcessingCell);
            // 
            // xtraScrollableControl1
            // 
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Controls.Add(this.tpMain);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.TabStop = false;
            // 
            // tpMain
            // 
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tpMain.Controls.Add(this.tpSetting);
            this.tpMain.Controls.Add(this.roundPanel1);
            this.tpMain.Controls.Add(this.dlcControl);
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 181F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 144F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tpSetting
            // 
            resources.ApplyResources(this.tpSetting, "tpSetting");
            this.tpMain.SetColumn(this.tpSetting, 0);
            this.tpSetting.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpSetting.Controls.Add(this.tablePanel2);
            this.tpSetting.Controls.Add(this.tablePanel3);
            this.tpSetting.Name = "tpSetting";
            this.tpMain.SetRow(this.tpSetting, 0);
            this.tpSetting.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 44F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tpSetting.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 19.4F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40.6F)});
            this.tablePanel2.Controls.Add(this.lueNav);
            this.tablePanel2.Controls.Add(this.labelControl1);
            this.tablePanel2.Name = "tablePanel2";
            this.tpSetting.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // lueNav
            // 
            this.tablePanel2.SetColumn(this.lueNav, 1);
            resources.ApplyResources(this.lueNav, "lueNav");
            this.lueNav.Name = "lueNav";
            this.lueNav.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueNav.Properties.Buttons"))))});
            this.tablePanel2.SetRow(this.lueNav, 0);
            // 
            // labelControl1
            // 
            this.tablePanel2.SetColumn(this.labelControl1, 0);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.tablePanel2.SetRow(this.labelControl1, 0);
            // 
            // tablePanel3
            // 
            resources.ApplyResources(this.tablePanel3, "tablePanel3");
            this.tpSetting.SetColumn(this.tablePanel3, 0);
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tablePanel3.Controls.Add(this.labelControl2);
            this.tablePanel3.Controls.Add(this.btnListServers);
            this.tablePanel3.Controls.Add(this.cheSaveNewServer);
            this.tablePanel3.Name = "tablePanel3";
            this.tpSetting.SetRow(this.tablePanel3, 1);
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // labelControl2
            // 
            this.tablePanel3.SetColumn(this.labelControl2, 0);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl2.ImageOptions.SvgImage = GSMConf.Resources.about;
            this.labelControl2.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel3.SetRow(this.labelControl2, 0);
            this.labelControl2.ToolTipController = this.toolTipController1;
            // 
            // cheSaveNewServer
            // 
            this.tablePanel3.SetColumn(this.cheSaveNewServer, 1);
            resources.ApplyResources(this.cheSaveNewServer, "cheSaveNewServer");
            this.cheSaveNewServer.Name = "cheSaveNewServer";
            this.cheSaveNewServer.Properties.AutoWidth = true;
            this.cheSaveNewServer.Properties.Caption = resources.GetString("cheSaveNewServer.Properties.Caption");
            this.tablePanel3.SetRow(this.cheSaveNewServer, 0);
            // 
            // dlcControl
            // 
            this.tpMain.SetColumn(this.dlcControl, 0);
            this.dlcControl.Controls.Add(this.curStateTextEdit);
            this.dlcControl.Controls.Add(this.maxStateTextEdit);
            this.dlcControl.Controls.Add(this.channelTextEdit);
            this.dlcControl.Controls.Add(this.mediaTextEdit);
            this.dlcControl.Controls.Add(this.stateTextEdit);
            this.dlcControl.Controls.Add(this.outputDataTextEdit);
            this.dlcControl.Controls.Add(this.inputDataTextEdit);
            this.dlcControl.DataSource = this.agstNTRIPConfigBindingSource;
            resources.ApplyResources(this.dlcControl, "dlcControl");
            this.dlcControl.Name = "dlcControl";
            this.dlcControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(882, 286, 650, 697);
            this.dlcControl.Root = this.Root;
            this.tpMain.SetRow(this.dlcControl, 2);
            this.dlcControl.TabStop = false;
            // 
            // curStateTextEdit
            // 
            this.curStateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstNTRIPConfigBindingSource, "curState", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.curStateTextEdit, "curStateTextEdit");
            this.curStateTextEdit.Name = "curStateTextEdit";
            this.curStateTextEdit.Properties.ReadOnly = true;
            this.curStateTextEdit.StyleController = this.dlcControl;
            // 
            // agstNTRIPConfigBindingSource
            // 
            this.agstNTRIPConfigBindingSource.DataSource = typeof(GSMConf.Configs.AGST.AgstNTRIPConfig);
            // 
            // maxStateTextEdit
            // 
            this.maxStateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstNTRIPConfigBindingSource, "maxState", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.maxStateTextEdit, "maxStateTextEdit");
            this.maxStateTextEdit.Name = "maxStateTextEdit";
            this.maxStateTextEdit.Properties.ReadOnly = true;
            this.maxStateTextEdit.StyleController = this.dlcControl;
            // 
            // channelTextEdit
            // 
            this.channelTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstNTRIPConfigBindingSource, "channel", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.channelTextEdit, "channelTextEdit");
            this.channelTextEdit.Name = "channelTextEdit";
            this.channelTextEdit.Properties.ReadOnly = true;
            this.channelTextEdit.StyleController = this.dlcControl;
            // 
            // mediaTextEdit
            // 
            this.mediaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstNTRIPConfigBindingSource, "media", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.mediaTextEdit, "mediaTextEdit");
            this.mediaTextEdit.Name = "mediaTextEdit";
            this.mediaTextEdit.Properties.ReadOnly = true;
            this.mediaTextEdit.StyleController = this.dlcControl;
            // 
            // stateTextEdit
            // 
            this.stateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstNTRIPConfigBindingSource, "state", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.stateTextEdit, "stateTextEdit");
            this.stateTextEdit.Name = "stateTextEdit";
            this.stateTextEdit.Properties.ReadOnly = true;
            this.stateTextEdit.StyleController = this.dlcControl;
            // 
            // outputDataTextEdit
            // 
            this.outputDataTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstNTRIPConfigBindingSource, "outputData", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.outputDataTextEdit, "outputDataTextEdit");
            this.outputDataTextEdit.Name = "outputDataTextEdit";
            this.outputDataTextEdit.Properties.ReadOnly = true;
            this.outputDataTextEdit.StyleController = this.dlcControl;
            // 
            // inputDataTextEdit
            // 
            this.inputDataTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstNTRIPConfigBindingSource, "inputData", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.inputDataTextEdit, "inputDataTextEdit");
            this.inputDataTextEdit.Name = "inputDataTextEdit";
            this.inputDataTextEdit.Properties.ReadOnly = true;
            this.inputDataTextEdit.StyleController = this.dlcControl;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(465, 231);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(465, 231);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForcurState,
            this.ItemFormaxState,
            this.ItemForoutputData,
            this.ItemForinputData,
            this.ItemForstate,
            this.ItemForchannel,
            this.ItemFormedia});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(465, 231);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            // 
            // ItemForcurState
            // 
            this.ItemForcurState.Control = this.curStateTextEdit;
            this.ItemForcurState.Location = new System.Drawing.Point(0, 56);
            this.ItemForcurState.Name = "ItemForcurState";
            this.ItemForcurState.Size = new System.Drawing.Size(457, 28);
            resources.ApplyResources(this.ItemForcurState, "ItemForcurState");
            this.ItemForcurState.TextSize = new System.Drawing.Size(148, 13);
            // 
            // ItemFormaxState
            // 
            this.ItemFormaxState.Control = this.maxStateTextEdit;
            this.ItemFormaxState.Location = new System.Drawing.Point(0, 84);
            this.ItemFormaxState.Name = "ItemFormaxState";
            this.ItemFormaxState.Size = new System.Drawing.Size(457, 28);
            resources.ApplyResources(this.ItemFormaxState, "ItemFormaxState");
            this.ItemFormaxState.TextSize = new System.Drawing.Size(148, 13);
            // 
            // ItemForoutputData
            // 
            this.ItemForoutputData.Control = this.outputDataTextEdit;
            this.ItemForoutputData.Location = new System.Drawing.Point(0, 112);
            this.ItemForoutputData.Name = "ItemForoutputData";
            this.ItemForoutputData.Size = new System.Drawing.Size(457, 28);
            resources.ApplyResources(this.ItemForoutputData, "ItemForoutputData");
            this.ItemForoutputData.TextSize = new System.Drawing.Size(148, 13);
            // 
            // ItemForinputData
            // 
            this.ItemForinputData.Control = this.inputDataTextEdit;
            this.ItemForinputData.Location = new System.Drawing.Point(0, 140);
            this.ItemForinputData.Name = "ItemForinputData";
            this.ItemForinputData.Size = new System.Drawing.Size(457, 28);
            resources.ApplyResources(this.ItemForinputData, "ItemForinputData");
            this.ItemForinputData.TextSize = new System.Drawing.Size(148, 13);
            // 
            // ItemForstate
            // 
            this.ItemForstate.Control = this.stateTextEdit;
            this.ItemForstate.Location = new System.Drawing.Point(0, 168);
            this.ItemForstate.Name = "ItemForstate";
            this.ItemForstate.Size = new System.Drawing.Size(457, 28);
            resources.ApplyResources(this.ItemForstate, "ItemForstate");
            this.ItemForstate.TextSize = new System.Drawing.Size(148, 13);
            // 
            // ItemForchannel
            // 
            this.ItemForchannel.Control = this.channelTextEdit;
            this.ItemForchannel.Location = new System.Drawing.Point(0, 0);
            this.ItemForchannel.Name = "ItemForchannel";
            this.ItemForchannel.Size = new System.Drawing.Size(457, 28);
            resources.ApplyResources(this.ItemForchannel, "ItemForchannel");
            this.ItemForchannel.TextSize = new System.Drawing.Size(148, 13);
            // 
            // ItemFormedia
            // 
            this.ItemFormedia.Control = this.mediaTextEdit;
            this.ItemFormedia.Location = new System.Drawing.Point(0, 28);
            this.ItemFormedia.Name = "ItemFormedia";
            this.ItemFormedia.Size = new System.Drawing.Size(457, 28);
            resources.ApplyResources(this.ItemFormedia, "ItemFormedia");
            this.ItemFormedia.TextSize = new System.Drawing.Size(148, 13);
            // 
            // AgstNTRIPSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "AgstNTRIPSettings";
            this.Load += new System.EventHandler(this.AgstNTRIPSettings_Load);
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vgMultiServ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieServ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieIp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMedia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStartScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieOnlyNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpSetting)).EndInit();
            this.tpSetting.ResumeLayout(false);
            this.tpSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueNav.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            this.tablePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheSaveNewServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlcControl)).EndInit();
            this.dlcControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.curStateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agstNTRIPConfigBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxStateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mediaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputDataTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputDataTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcurState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFormaxState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForoutputData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForinputData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForstate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForchannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFormedia)).EndInit();
            this.ResumeLayout(false);

        } 
        #endregion

 

        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieServ;
        private DevExpress.XtraEditors.SimpleButton btnListServers;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieIp;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCommand;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieMedia;
        private DevExpress.Utils.Behaviors.Common.DisabledCellEvents disabledCellEvents1;
        private CustomControl.ToolTipControllerCustom toolTipController1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieStartScan;
        private CustomControl.XtraScrollableControlCustom xtraScrollableControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieOnlyNum;
        /// <summary>
        /// Public grid whose records are the config.ntrip entries. Its editor must be posted before
        /// values are read.
        /// </summary>
        public CustomControl.VGridControlCustom vgMultiServ;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        /// <summary>
        /// Bound to "mode" through a check editor storing 1 or 0, the same field the disabled-cell
        /// rule tests.
        /// </summary>
        private EditorRow rowMode;
        /// <summary>
        /// Edits "fullserv" through the server lookup and is disabled when no servers were parsed.
        /// </summary>
        private EditorRow rowServ;
        private EditorRow rowDomain;
        private EditorRow rowIp;
        private EditorRow rowPort;
        private EditorRow rowMedia;
        private EditorRow rowParams;
        private EditorRow rowUser;
        private EditorRow rowPass;
        private EditorRow row4;
        private EditorRow rowGGA;
        private RoundPanel roundPanel1;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private CustomControl.DataLayoutControlCustom dlcControl;
        private DevExpress.XtraEditors.TextEdit curStateTextEdit;
        /// <summary>
        /// Typed to AgstNTRIPConfig for design-time field layout. At run time Load gives dlcControl
        /// the config instance directly.
        /// </summary>
        private System.Windows.Forms.BindingSource agstNTRIPConfigBindingSource;
        private DevExpress.XtraEditors.TextEdit maxStateTextEdit;
        private DevExpress.XtraEditors.TextEdit channelTextEdit;
        private DevExpress.XtraEditors.TextEdit mediaTextEdit;
        private DevExpress.XtraEditors.TextEdit stateTextEdit;
        private DevExpress.XtraEditors.TextEdit outputDataTextEdit;
        private DevExpress.XtraEditors.TextEdit inputDataTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForcurState;
        private DevExpress.XtraLayout.LayoutControlItem ItemFormaxState;
        private DevExpress.XtraLayout.LayoutControlItem ItemForchannel;
        private DevExpress.XtraLayout.LayoutControlItem ItemFormedia;
        private DevExpress.XtraLayout.LayoutControlItem ItemForstate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForoutputData;
        private DevExpress.XtraLayout.LayoutControlItem ItemForinputData;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lueNav;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit cheSaveNewServer;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.Utils.Layout.TablePanel tpSetting;
    }
}
