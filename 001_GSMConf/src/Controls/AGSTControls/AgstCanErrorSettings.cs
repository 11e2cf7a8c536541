/*
 * Shows and edits a CAN error configuration for one device module and sends one-off CAN queries to
 * the device. The constructor stores the injected error and CAN configs, builds the tree node,
 * reads the module version and binds the check boxes to the config instance. On Load, lookup
 * editors are attached to the grid columns, items are hidden according to the version, the bus
 * list is filled from the CAN config and the grid is bound to the config's error list. The
 * IModuleControl members hand command building and reply parsing to the config, and each button
 * sends a query through ReqCanErrors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Layout;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.BaseControls;
using GSMConf.CustomControl;
using GSMConf.CustomControl.AxuliaryControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using LookUpEditWithHints;
using Microsoft.Extensions.Logging;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-canerror")]
    public partial class AgstCanErrorSettings : BaseControl, IModuleControl
    {
        private readonly InvokeContainer invoker;
        #region Properties
        public BaseConfig MainConfig
        {
            get => config;
        }

        /// <summary>
        /// Built once in the constructor, with this control as its content.
        /// </summary>
        public ModuleTreeItem treeNode { get; }
        protected ILogger<AgstCanErrorSettings> logger { get; set; }
        protected AgstCanErrorConfig config { get; set; }
        private AgstCanConfig canConfig { get; set; }
        /// <summary>
        /// One-based number of the selected bus, so the first entry ("CAN1", index 0) gives 1; with
        /// nothing selected, SelectedIndex is -1 and this yields 0.
        /// </summary>
        public int indexCan { get => cmbCan.SelectedIndex + 1; }
        /// <summary>
        /// Starts at 2 but is replaced in the constructor by the module config's version; Load
        /// compares it with 2 and 3 to decide what is visible.
        /// </summary>
        public int version { get; } = 2;
        #endregion

        #region Hints
        /// <summary>
        /// Grid column editors; they are empty until Load fills them and assigns them to the
        /// columns.
        /// </summary>
        RepositoryItemLookUpEditHints rieLuMlStatus = new();
        RepositoryItemLookUpEditHints rieLuRlStatus = new();
        RepositoryItemLookUpEditHints rieLuAlStatus = new();
        RepositoryItemLookUpEditHints rieLuPlStatus = new();
        RepositoryItemLookUpEditHints rieLuMlfStatus = new();
        RepositoryItemLookUpEditHints rieLuRlfStatus = new();
        RepositoryItemLookUpEditHints rieLuAlfStatus = new();
        RepositoryItemLookUpEditHints rieLuPlfStatus = new();

        RepositoryItemLookUpEditHints rieLuConvMethod = new();
        RepositoryItemLookUpEditHints rieLuErrorType = new();
        #endregion
        public AgstCanErrorSettings(IAGDevice agDevice, ILogger<AgstCanErrorSettings> baseLogger,
            AgstCanErrorConfig config, AgstCanConfig canConfig, InvokeContainer invoker, AppConfig appConfig) : base(agDevice, baseLogger,appConfig)
        {
            // Must run first, because the lines below and Load use controls created here.
            InitializeComponent();
            this.logger = baseLogger;
            this.config = config;

            this.invoker = invoker;
            this.config = config;
            this.canConfig = canConfig;

            var attr = GetType().GetCustomAttribute<ControlIdAttribute>();
            
            // The id comes from the class's ControlId attribute; if the attribute is absent, the
            // type name is used instead.
            var ident = attr != null ? attr.id : GetType().Name;
            treeNode = new ModuleTreeItem()
            {
                caption = ResourceTextUI.AgstCanErrorSettings_Tab,
                id = ident,
                control = this
            };

            this.version = this.GetModuleConfig().version;

            // Replaces the designer's type-only data source with the injected instance, so the
            // IsCanExt and IsCanErSave bindings edit this object.
            dataLayoutControlCustom1.DataSource = config;
        }

        #region Implementation of IModuleControl
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
           // The final false marks a full read; GetStatusCommands passes true to the same method
           // for status polling.
           return  config.GetReadCommandList(GetModuleConfig(),isLoaded, agDevice,readFromDevType == DeviceReadType.AgDevice, false);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Parses the replies in full (non-status) mode, then refreshes the layout so the bound
            // check boxes show the new values.
            config.ParseCommandReplies(commands,false);
            config.NotifyConfigChanged();
            dataLayoutControlCustom1.RefreshDataSource();
        }

        public bool BeforeWriteConfig()
        {
            // No checks are made, so writing is always allowed.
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

        /// <summary>
        /// Diff writes are not supported; callers must use GetFullConfig.
        /// </summary>
        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            throw new NotSupportedException();
        }

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            // Scoped reuse gives one error config instance per container scope, so resolves within
            // that scope share the same object.
            dc.Register<AgstCanErrorConfig>(DryIoc.Reuse.Scoped);
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // Uses the device's current read type rather than a caller-supplied one, and passes
            // true to request status commands.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.AgDevice,true);
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            // Status replies update the error list, so only the grid is refreshed, not the layout.
            gvErrors.RefreshData();
        }

        public void CloseControl()
        {
            
        }
        #endregion
        


        private void AgstCanErrorSettings_Load(object sender, EventArgs e)
        {
            // Each editor gets its items from an enum's data list, and all of them report edits
            // through rieCbActions_EditValueChanged; the editors are initialised before they are
            // assigned to the columns below.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuMlStatus, EnumHelper.GetLueDataList<MlStatus, int>(false, false).ToArray(), null,
                    rieCbActions_EditValueChanged, SearchMode.AutoFilter, true);

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuRlStatus, EnumHelper.GetLueDataList<RSLstatus, int>(false, false).ToArray(), null,
                    rieCbActions_EditValueChanged, SearchMode.AutoFilter, true);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuAlStatus, EnumHelper.GetLueDataList<AlStatus, int>(false, false).ToArray(), null,
                rieCbActions_EditValueChanged, SearchMode.AutoFilter, true);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuPlStatus, EnumHelper.GetLueDataList<PlStatus, int>(false, false).ToArray(), null,
                rieCbActions_EditValueChanged, SearchMode.AutoFilter, true);

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuMlfStatus, EnumHelper.GetLueDataList<MlfStatus, int>(false, false).ToArray(), null,
                rieCbActions_EditValueChanged, SearchMode.AutoFilter, true);

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuRlfStatus, EnumHelper.GetLueDataList<RlfStatus, int>(false, false).ToArray(), null,
                rieCbActions_EditValueChanged, SearchMode.AutoFilter, true);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuAlfStatus, EnumHelper.GetLueDataList<AlfStatus, int>(false, false).ToArray(), null,
                rieCbActions_EditValueChanged, SearchMode.AutoFilter, true);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuPlfStatus, EnumHelper.GetLueDataList<PlfStatus, int>(false, false).ToArray(), null,
                rieCbActions_EditValueChanged, SearchMode.AutoFilter, true);

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuConvMethod, EnumHelper.GetLueDataList<ConvMethod, int>(false, false).ToArray(), null,
                 rieCbActions_EditValueChanged, SearchMode.AutoFilter, true);

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuErrorType, EnumHelper.GetLueDataList<ErrorType, int>(false, false).ToArray(), null,
                rieCbActions_EditValueChanged, SearchMode.AutoFilter, true);


            gcMil.ColumnEdit = rieLuMlStatus;
            gcRSL.ColumnEdit = rieLuRlStatus; 
            gcAWL.ColumnEdit = rieLuAlStatus; 
            gcPL.ColumnEdit = rieLuPlStatus;
            gcMILf.ColumnEdit = rieLuMlfStatus; 
            gcAWLf.ColumnEdit = rieLuAlfStatus;
            gcRSLf.ColumnEdit = rieLuRlfStatus;
            gcPLf.ColumnEdit = rieLuPlfStatus;

            gcConvertSPN.ColumnEdit = rieLuConvMethod;
            gcType.ColumnEdit = rieLuErrorType;

            // Version 1 hides both options and the grid; version 2 hides the save option and the
            // grid; version 3 or higher shows everything.
            if (this.version < 2)
            {
                ItemForIsCanExt.Visibility = LayoutVisibility.Never;
            }

            if (this.version < 3)
            {
                ItemForIsCanErSave.Visibility = LayoutVisibility.Never;
                tpMain.SetRowVisible(roundPanel1,false);
            }
            
            
            // With a null CAN config, the comparison against a null count is false and no items
            // are added. With two buses, it adds "CAN1" and "CAN2", so combo index i-1 matches the
            // CANBuses index that ReqCanErrors reads.
            for (var i = 1; i <= this.canConfig?.CANBuses.Count; i++)
            {
                cmbCan.Properties.Items.Add($"CAN{i}");
            }

            // Selects the first bus, so indexCan is 1 by default; with no buses, the index stays
            // -1 and ReqCanErrors does nothing.
            if (canConfig?.CANBuses.Count > 0)
            {
                cmbCan.SelectedIndex = 0;
            }

            gcGridErrors.DataSource = this.config.errors;
        }

        private void rieCbActions_EditValueChanged(object? sender, EventArgs e)
        {
            // Commits the in-cell lookup value to the row first, so the change notification
            // reports the edited value and not the old one.
            gvErrors.PostEditor();
            config.NotifyConfigChanged();
        }

        /// <summary>
        /// Sends "basecmd=indexCan;" (for example "GVIN=1;") only when a bus is selected and its
        /// active flag is "1"; otherwise it logs a warning with the bus number. A non-empty reply
        /// goes into textEdit if one is given; a button argument only causes a log entry.
        /// </summary>
        private async Task ReqCanErrors(string basecmd, TextEdit? textEdit = null, SimpleButton? btn = null)
        {
            if (cmbCan.SelectedIndex >= 0)
            {
                if (this.canConfig?.CANBuses[cmbCan.SelectedIndex]?.active == "1")
                {
                    var result = await agDevice.chat.ProcessCommandBlocked($"{basecmd}={indexCan};", 2, new ChatContext("ReqCanErrors"), false);
                    // A null reply, or null reply text, makes this comparison false, so the
                    // no-data text is shown instead.
                    if (result.reply?.reply.Length > 0)
                    {
                        if (textEdit != null)
                        {
                            textEdit.EditValue = result.reply.reply;
                        }

                        if (btn != null)
                        {
                            logger.LogInformation(ResourceTextUI.AgstCanErrorSettings_ReqCanErrors_ComandReply, basecmd, indexCan);
                        }
                    }
                    else
                    {
                        if (textEdit != null)
                        {
                            // Without a text box, as in the button-only queries, an empty reply
                            // leaves nothing on screen.
                            textEdit.EditValue = ResourceTextUI.AgstCanErrorSettings_ReqCanErrors_TextNotData;
                        }
                    }
                }
                else
                {
                    logger.LogWarning(ResourceTextUI.AgstCanErrorSettings_ReqCanErrors_NotWorkCan, indexCan);
                }
            }
        }

        private async void btnVIn_Click(object sender, EventArgs e)
        {
            await ReqCanErrors("GVIN", txtVin);
        }

        private async void btnNmbEngine_Click(object sender, EventArgs e)
        {
            await ReqCanErrors("GCIN", txtNmbEngine);
        }

        /// <summary>
        /// These three queries pass only a button, so their replies are logged and not shown in any
        /// field.
        /// </summary>
        private async void brnDM2_Click(object sender, EventArgs e)
        {
            await ReqCanErrors("GCANDM2", btn: btnDM2);
        }

        private async void btnVSH_Click(object sender, EventArgs e)
        {
            await ReqCanErrors("GVCH", btn: btnVSH);
        }

        private async void btnFF_Click(object sender, EventArgs e)
        {
            await ReqCanErrors("GCANFF", btn: btnFF);
        }
    }
}
