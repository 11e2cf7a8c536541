/*
 * Shows a grid of CAN service parameter rows held in config.dbParams and keeps it in step with the
 * device. Rows are read and written through the config's command lists, and status polling runs
 * while the control is visible. The Load handler binds the grid and fills the lookup editors from
 * the supported-parameter sets of the level, discrete and long-parameter configs. The editor for
 * each parameter cell is picked per row from that row's typeParam. Clearing a row, by button,
 * Delete key or the grid's clear column, resets its fields and sends a zeroing command to the
 * device.
 */
using DevExpress.XtraEditors;
using GSMConf.Configs.AGST;
using GSMConf.Domain;
using GSMConf.Domain.Can;
using GSMConf.Domain.Configs;
using GSMConf.Domain.Configs.Enums;
using GSMConf.Domain.Device;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DryIoc;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Devices;
using LookUpEditWithHints;
using Microsoft.Extensions.Logging;
using GSMConf.CustomControl;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-can_service")]
    public partial class AgstCanDB : BaseControl, IModuleControl
    {
        private readonly InvokeContainer invoker;
        /// <summary>
        /// Computed once in the constructor; the read, status and write methods call
        /// GetModuleConfig() again rather than using this field.
        /// </summary>
        private readonly ConfigModule moduleConfig; //Конфиг модуля, доступен только readonly
        private readonly ILogger<AgstCanDB> logger;

        public BaseConfig MainConfig => config;
        public int version { get; } = 1;

        public ModuleTreeItem treeNode { get; }
        protected AgstCanDBConf config { get; set; }
        protected AgstCanConfig canConf { get; set; }
        internal AgstCanLevelConf level { get; set; }
        internal AgstCanDiscrConf discr { get; set; }
        internal AgstCanLongParamsConf longParam { get; set; }

        public AgstCanDB(IAGDevice agDevice, ILogger<AgstCanDB> baseLogger, AgstCanDBConf config, AgstCanConfig vl,
            AgstCanDiscrConf discr, AgstCanLevelConf level, AgstCanLongParamsConf longParam, InvokeContainer invoker, AppConfig appConfig) : base(agDevice,
            baseLogger, appConfig)
        {
            // InitializeComponent must run first, because InitDelColumn works on the grid it
            // creates.
            InitializeComponent();
            gcCanDb.InitDelColumn();
            logger = baseLogger;
            this.config = config;
            this.canConf = canConf;
            this.discr = discr;
            this.level = level;
            this.longParam = longParam;
            this.invoker = invoker;
            var idAttrib = GetType().GetCustomAttribute<ControlIdAttribute>();
            // The tab id comes from the ControlId attribute ("agst-can_service" here) and falls
            // back to the class name when the attribute is absent.
            var id = idAttrib != null ? idAttrib.id : GetType().Name;
            moduleConfig = GetModuleConfig();
            treeNode = new ModuleTreeItem()
            {
                caption = ResourceTextUI.AgstCanDB_AgstCanDB_Tab,
                id = id,
                control = this
            };
        }

        /// <summary>
        /// For each id, asks the device for a value and appends an entry to config.ListParam,
        /// rebuilding the array once per accepted reply; null replies and non-OK statuses are
        /// skipped.
        /// </summary>
        async void FillParams(List<int> addParams)
        {
            foreach (var param in addParams)
            {
                var val = await agDevice.chat.ProcessCommandBlocked($"GLEVELVALUE{param}=1", 2,
                    new ChatContext("FillParams"));
                if (val is null) continue;
                if (val.reply?.reply is not null and { } && val is not null and { } &&
                    val.reply?.status is CommandResult.OK)
                {
                    // The entry text is the id plus the part of the reply after its last colon: id
                    // 7 with reply "A:B:Fuel" gives "7 - Fuel", and a reply with no colon is used
                    // whole.
                    config.ListParam = config.ListParam.Concat(new[]
                    {
                        new LueDataType<int>(param,
                            $"{param} - " + val.reply.reply.Split(':').LastOrDefault())
                    }).ToArray();
                }
            }
        }


        /// <summary>
        /// Zeroes the four fields of one row and sends the matching clear command, then notifies
        /// and refreshes so the grid and config listeners see the change.
        /// </summary>
        public void ClrRow(int index)
        {
            config.dbParams[index].dbNumber = 0;
            config.dbParams[index].control = "";
            config.dbParams[index].hardNumber = 0;
            config.dbParams[index].typeParam = 0;
            // Device slots are numbered from 1, so index 0 sends "CANPARAMSERVICE1=0;".
            agDevice.chat.ProcessCommandBlocked(
                $"CANPARAMSERVICE{index + 1}=0;", 5, chatContext: new ChatContext("ClrRow"));
            config.NotifyConfigChanged();
            gcCanDb.RefreshDataSource();
            ClrButton.Focus();
        }
        private void clrBtnClick(object sender, ButtonPressedEventArgs e)
        {
            // Uses the data-source index rather than the row handle, so the correct dbParams entry
            // is cleared even if the view order differs.
            var index = gvLevels.GetFocusedDataSourceRowIndex();
            ClrRow(index);
        }

        private bool isNeedClrEditorForRow(object sender, CustomRowCellEditEventArgs e)
        {
            // Answers true for every row and cell.
            return true;
        }

        #region IModuleControl

        private void AgstCanDB_Load(object sender, EventArgs e)
        {
            // Binds the grid straight to config.dbParams, so edits in the grid change the config
            // objects in place.
            gcCanDb.DataSource = config.dbParams;
            gcCanDb.RefreshDataSource();
            config.NotifyConfigChanged();
            gcCanDb.ToolTipController = new ToolTipControllerCustom();
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLevel,
                this.ConvertLueForLookUp(level.supportedParams));
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieDiscr,
                this.ConvertLueForLookUp(discr.supportedParams));
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLong,
                this.ConvertLueForLookUp(longParam.supportedParams));
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieType,
                EnumHelper.GetLueDataList<ParamType, int>().ToArray());
            // The lookup editors are left with no drop-down buttons.
            rieLevel.Buttons.Clear();
            rieDiscr.Buttons.Clear();
            rieLong.Buttons.Clear();
            rieType.Buttons.Clear();
            gcCanDb.OnIsNeedClrEditor += isNeedClrEditorForRow;
            gcCanDb.OnClrBtnClick += clrBtnClick;
        }

        /// <summary>
        /// Maps each enum value to its integer id, with the text "id - description" and a tooltip
        /// built from a format resource: a value 5 described as "Fuel" becomes "5 - Fuel".
        /// </summary>
        private LueDataType<int>[] ConvertLueForLookUp<T>(HashSet<T> values) where T : System.Enum
        {
            var listDataSource = new List<LueDataType<int>>();

            values.ForEach(val =>
            {
                int intVal = EnumHelper.GetValue(val);
                listDataSource.Add(new LueDataType<int>(intVal,
                    $"{intVal} - {EnumHelper.GetDescription(val)}",
                    string.Format(ResourceTextUI.AgstCanDB_ConvertLueForLookUp_FormatToolTip, intVal,
                        EnumHelper.GetDescription(val)),
                    true));
            });
            return listDataSource.ToArray();
        }


        private void gvLevels_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gcNmb)
            {
                // The number column shows the row handle plus one, so handle 2 shows "3".
                e.DisplayText = (e.RowHandle + 1).ToString();
                // Writes the shown number back to the row's nmb, but only when it differs, so
                // repeated repaints do not keep reassigning it.
                if (config.dbParams[gvLevels.GetDataSourceRowIndex(e.RowHandle)].nmb !=
                    e.DisplayText)
                {
                    config.dbParams[gvLevels.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
                }
            }
        }

        string rieParamsHints_BeforeShowingTooltip(object sender, BeforeShowHintEventArgs e)
        {
            var item = (LueDataType<int>)e.Item;


            return null;
        }

        /// <summary>
        /// Clears every row in turn, so one clear command goes to the device per row and each is
        /// followed by a notify and refresh.
        /// </summary>
        private void CanClrButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < config.dbParams.Count; i++)
            {
                ClrRow(i);
            }
        }

        private void AgstCanDB_VisibleChanged(object sender, EventArgs e)
        {
            // Status polling is restarted when the control is hidden and started again by
            // BeforeControlShow.
            if (!Visible)
            {
                RestartUpdateControlStatus();
            }
        }

        private void gvLevels_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                var index = gvLevels.GetFocusedDataSourceRowIndex();
                ClrRow(index);
            }
        }

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // The last argument is true only for a full-packet read.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice,
                readFromDevType == DeviceReadType.AllPacket);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Commits any open cell edit before the parsed replies are applied.
            gvLevels.PostEditor();
            config.ParseCommandReplies(commands);
            config.NotifyConfigChanged();
            gcCanDb.RefreshDataSource();
        }

        public bool BeforeWriteConfig()
        {
            // Commits the open edit and always allows the write to go ahead.
            var res = true;
            gvLevels.PostEditor();
            return res;
        }

        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            // Scoped reuse gives one AgstCanDBConf instance per container scope.
            dc.Register<AgstCanDBConf>(DryIoc.Reuse.Scoped);
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // Same command list as GetReadCommands, with the extra flag set to true and the packet
            // mode taken from the device's current read type.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice,
                agDevice.DeviceReadType.Type == DeviceReadType.AllPacket, true);
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // The true flag matches the one passed by GetStatusCommands.
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            gcCanDb.RefreshDataSource();
        }

        public void CloseControl()
        {
        }

        #endregion

        private void svgImageBox1_Click(object sender, EventArgs e)
        {
            invoker.mainForm.Reset();
        }

        private void gvLevels_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // The type column always uses the ParamType lookup.
            if (e.Column == gcType)
            {
                e.RepositoryItem = rieType;
            }

            if (e.Column == gcParamName)
            {
                // The parameter cell's editor depends on the row's type; a typeParam matching none
                // of the three cases leaves the column's default editor.
                switch (config.dbParams[gvLevels.GetDataSourceRowIndex(e.RowHandle)].typeParam)
                {
                    case (int)ParamType.Level:
                        e.RepositoryItem = rieLevel;
                        break;
                    case (int)ParamType.Discret:
                        e.RepositoryItem = rieDiscr;
                        break;
                    case (int)ParamType.LongParam:
                        e.RepositoryItem = rieLong;
                        break;
                }
            }
        }
    }
}
