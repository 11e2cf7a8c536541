/*
 * A settings page for device record logging: a property grid bound to the scoped AgstRecordsConfig
 * edits the write mode, period, sensitivity and distance options, and four tabs each hold a grid
 * for one record group, driven by RecordsGroupHelper. The constructor builds the write-mode
 * lookup, empties every record group and trims the record-type list by the modules ContainsModule
 * reports, before the four helpers share that list. Load binds the grid, hides rows by the module
 * config version and applies the mode-dependent captions. Device replies come in through
 * ConfigReaded, and BeforeWriteConfig must pass before GetFullConfig builds the commands to write.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using DryIoc;
using Container = DryIoc.Container;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using LookUpEditWithHints;
using Microsoft.Extensions.Logging;
using ServerKey;
using ArgumentException = System.ArgumentException;
using DevExpress.XtraEditors.Repository;
using System.Linq;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-records")]
    public partial class AgstRecordsSettings : BaseControl, IModuleControl
    {
        /// <summary>
        /// Passed to the error-message helper in BeforeWriteConfig.
        /// </summary>
        private readonly InvokeContainer invoker;

        /// <summary>
        /// The accepted modeWrite codes, "A" and "N". They feed the write-mode lookup and are
        /// checked again before writing.
        /// </summary>
        private readonly HashSet<string> validModes = new HashSet<string>();
        /// <summary>
        /// Record types offered in all four group grids, already filtered by module in the
        /// constructor.
        /// </summary>
        public List<LueDataType<RecordTypes>> RecordsTypesList;
        public int version { get; } = 2;

        public BaseConfig MainConfig => config;
        public ModuleTreeItem treeNode { get; }
        protected ILogger<AgstRecordsSettings> logger { get; set; }
        protected AgstRecordsConfig config { get; set; }

        public AgstRecordsSettings(IAGDevice agDevice, ILogger<AgstRecordsSettings> logger,
            AgstRecordsConfig config, InvokeContainer invoker, AppConfig appConfig) : base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.config = config;
            this.invoker = invoker;
            InitializeComponent();
            // The tree id comes from the ControlId attribute ("agst-records" here), or from the
            // type name if the attribute is missing.
            var controlIdAttr = GetType().GetCustomAttribute<ControlIdAttribute>();
            var id = controlIdAttr != null ? controlIdAttr.id : GetType().Name;
            treeNode = new ModuleTreeItem()
            {
                caption = ResourceTextUI.AgstRecordsSettings_Tab,
                id = id,
                control = this,
            };

            validModes.Add("A");
            validModes.Add("N");

            // GetNextE advances one shared enumerator, so the two lookup entries take the set's
            // codes in its enumeration order, each paired with the caption written beside it.
            var enumerator = validModes.GetEnumerator();
            string GetNextE()
            {
                enumerator.MoveNext();
                return enumerator.Current;
            }

            luMedeWrite.DataSource = new LueDataType<string>[]
            {
                new LueDataType<string>(GetNextE(),
                    ResourceTextUI.AgstRecordsSettings_AgstRecordsSettings_MedeWrite0),
                new LueDataType<string>(GetNextE(),
                    ResourceTextUI.AgstRecordsSettings_AgstRecordsSettings_MedeWrite1),
            };

            // Every group slot gets a new empty BindingList before the helpers bind to it, so rows
            // held from earlier are dropped.
            for (var i = 0; i < config.GroupRecords.Length; i++)
            {
                config.GroupRecords[i] = new BindingList<RecordsRowTest>();
            }

            RecordsTypesList = EnumHelper.GetLueDataList<RecordTypes,RecordTypes>(false, true);
            var removeIds = new List<int>();
            if (!ContainsModule(3))
            {
                removeIds.Add((int) RecordTypes.RT_ALARM);
                removeIds.Add((int) RecordTypes.RT_OPEN_BOX);
                removeIds.Add((int) RecordTypes.RT_REMOTE_FILE_READ);
                // Without module 3, ids 10–35 (except RT_COLLISION) and 44–47 are removed at once.
                // For example, id 20 goes, while RT_COLLISION stays even though it falls in that
                // range.
                RecordsTypesList.Remove(s => ((int) s.id >= 10 && (int) s.id <= 35 && s.id != RecordTypes.RT_COLLISION) ||
                                             ((int) s.id >= 44 && (int) s.id <= 47));
            }

            if (!ContainsModule(6) && !ContainsModule(32))
            {
                removeIds.Add((int) RecordTypes.RT_MAN_OVERBOARD_FROM_FLAG);
                removeIds.Add((int) RecordTypes.RT_MAN_OVERBOARD_FROM_BUTTON);
                removeIds.Add((int) RecordTypes.RT_LOW_BATTARY);
                removeIds.Add((int) RecordTypes.RT_SYSTEM_INFO);
            }

            if (!ContainsModule(16) && !ContainsModule(1004))
            {
                removeIds.Add((int) RecordTypes.RT_RESET);
                removeIds.Add((int) RecordTypes.RT_POWER_LOST);
                removeIds.Add((int) RecordTypes.RT_START_STOP);
                removeIds.Add((int) RecordTypes.RT_MOTO_HOURS_NORMAL);
                removeIds.Add((int) RecordTypes.RT_MOTO_HOURS_SHUTDOWN);
            }

            // Counts how many of modules 18 and 19 are missing. The engine-time types are removed
            // only when both are missing: with 18 present and 19 missing the count is 1 and they
            // stay.
            int hasTelemetryModule = 0;

            if (!ContainsModule(18))
            {
                removeIds.Add((int) RecordTypes.RT_SPEED_FUEL_LEVEL_RPM);
                removeIds.Add((int) RecordTypes.RT_TANK);
                removeIds.Add((int) RecordTypes.RT_RPM_OIL_ALERT);
                removeIds.Add((int) RecordTypes.RT_RPM_HOURS);
                removeIds.Add((int) RecordTypes.RT_T_RPM);

                hasTelemetryModule++;
            }

            if (!ContainsModule(19))
            {
                hasTelemetryModule++;
            }

            if (hasTelemetryModule >= 2)
            {
                removeIds.Add((int) RecordTypes.RT_RPM_OIL);
                removeIds.Add((int) RecordTypes.RT_TIME_ENGINE_BEGIN);
                removeIds.Add((int) RecordTypes.RT_TIME_ENGINE_STOP);
                removeIds.Add((int) RecordTypes.RT_TIME_ENGINE_CURRENT);
            }

            if (!ContainsModule(21) && !ContainsModule(1005))
            {
                removeIds.Add((int) RecordTypes.RT_CAN_OIL);
            }

            if (!ContainsModule(24))
            {
                removeIds.Add((int) RecordTypes.RT_EVENT_T1);
            }

            if (!ContainsModule(33))
            {
                removeIds.Add((int) RecordTypes.RT_CAN_LEVEL_SENSOR1);
                removeIds.Add((int) RecordTypes.RT_CAN_LEVEL_SENSOR2);
            }

            if (!ContainsModule(42))
            {
                removeIds.Add((int) RecordTypes.RT_DIG_IN_ON);
            }

            // The ids collected above are removed only after every module check has run, so an id
            // added by more than one check is handled the same way.
            removeIds.ForEach(r => RecordsTypesList.Remove(i => (int) i.id == r));
            // One helper per tab, with group indexes 0–3 matching the tab order. The helpers are
            // created here and not kept in fields.
            new RecordsGroupHelper(gridControl1, gridView1, 0, config, RecordsTypesList);
            new RecordsGroupHelper(gridControl2, gridView2, 1, config, RecordsTypesList);
            new RecordsGroupHelper(gridControl3, gridView3, 2, config, RecordsTypesList);
            new RecordsGroupHelper(gridControl4, gridView4, 3, config, RecordsTypesList);
        }

        /// <summary>
        /// Commits the pending cell edit of gridView1 only, not of the other three views.
        /// </summary>
        private void rie_EditValueChanged(object sender, System.EventArgs e)
        {
            gridView1.PostEditor();
        }

        /// <summary>
        /// Binds the config, then runs the tab and cell-change handlers with null arguments to set
        /// the first header fonts and period-row caption. Course and speed rows get their field
        /// names here, not in the designer.
        /// </summary>
        private void AgstRecordsSettings_Load(object sender, System.EventArgs e)
        {
            pgRecords.SelectedObject = config;
            toolTipController1.AddClientControl(pgRecords);
            // Replaces the 30000 delay set in the designer.
            toolTipController1.AutoPopDelay = 1000000000;
            xtraTabControl1_SelectedPageChanged(null, null);
            rowCourseSense.Properties.FieldName = "CourseSense";
            rowSpeedSense.Properties.FieldName = "SpeedSense";
            rowCourseSense.Properties.ToolTip = ResourceTextUI.AgstRecordsSettings_AgstRecordsSettings_CourseSense_ToolTip;
            rowSpeedSense.Properties.ToolTip = ResourceTextUI.AgstRecordsSettings_AgstRecordsSettings_SpeedSense_ToolTip;
            // Fills the distance lookup from CalcDistanceMode. Picks in it go through
            // rieCbActions_EditValueChanged.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieCalcDistance,
                EnumHelper.GetLueDataList<CalcDistanceMode, int>(agDevice, false, false).ToArray(), null,
                rieCbActions_EditValueChanged);
            // With version 4, for example, the coordinates row stays, adaptive sense shows, and
            // course/speed sense are hidden. From version 5 on, adaptive sense is hidden instead.
            if (config.ConfigModule.version < 2)
            {
                rowCoordsWrite.Visible = false;
            }
            if (config.ConfigModule.version < 5)
            {
                rowCourseSense.Visible = false;
                rowSpeedSense.Visible = false;
            }
            else
            {
                rowAdaptiveSense.Visible = false;
            }
            pgRecords_CellValueChanged(null,null);
        }

        /// <summary>
        /// Posts first so the config holds the picked value before listeners are notified.
        /// </summary>
        private void rieCbActions_EditValueChanged(object sender, System.EventArgs e)
        {
            pgRecords.PostEditor();
            config.NotifyConfigChanged();
        }
        
        /// <summary>
        /// Runs on each repaint of a value cell, so the three sensitivity rows switch between
        /// editable and read-only as modeWrite changes. All other rows are left untouched.
        /// </summary>
        private void pgRecords_CustomDrawRowValueCell(System.Object sender, CustomDrawRowValueCellEventArgs e)
        {
            if (e.Row != rowAdaptiveSense && e.Row != rowSpeedSense && e.Row != rowCourseSense)
            {
                return;
            }

            if (config.modeWrite == "A")
            {
                e.Row.Properties.ReadOnly = false;
                e.Row.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
            }
            else
            {
                e.Row.Properties.ReadOnly = true;
                e.Row.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["DisabledText"];
            }
        }

        /// <summary>
        /// Posts at once so config.modeWrite changes while the lookup is still open, which fires
        /// CellValueChanged and relabels the period row.
        /// </summary>
        private void luMedeWrite_EditValueChanged(object sender, System.EventArgs e)
        {
            pgRecords.PostEditor();
        }

        /// <summary>
        /// Bold headers mark tabs whose group has any records. The loop indexes GroupRecords by tab
        /// position, so it needs as many groups as tabs (four). The arguments are not read.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            for (var i = 0; i < xtraTabControl1.TabPages.Count; i++)
            {
                if (config.GroupRecords[i].Count == 0)
                {
                    xtraTabControl1.TabPages[i].Appearance.Header.Font = new Font(xtraTabControl1.TabPages[i].Appearance.Header.Font, FontStyle.Regular);
                }
                else
                {
                    xtraTabControl1.TabPages[i].Appearance.Header.Font = new Font(xtraTabControl1.TabPages[i].Appearance.Header.Font, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Reading as a configuration profile is flagged to the config separately from other read
        /// types.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice,
                readFromDevType == DeviceReadType.ConfigProfile);
        }

        /// <summary>
        /// The open editor is closed and the data invalidated before parsing, then UpdateData
        /// refreshes the grid from the parsed values.
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            pgRecords.CloseEditor();
            pgRecords.InvalidateData();
            config.ParseCommandReplies(commands);
            config.NotifyConfigChanged();
            pgRecords.UpdateData();
        }

        public void CloseControl()
        {
        }

        /// <summary>
        /// Both checks always run. Mode "N" with period 0 passes the first and fails the second; an
        /// empty mode fails only the first, since the second applies just to "N". Each error call
        /// receives success as it stood before that check.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            pgRecords.PostEditor();

            var success = true;

            if (!validModes.Contains(config.modeWrite))
            {
                ControlMessageExtention.ShowErrorMsgAndSetFocus(ResourceTextUI.AgstRecordsSettings_BeforeWriteConfig_NotSelectedModeWrite, invoker, pgRecords, "modeWrite", success, GetModuleConfig(), agDevice);
                success = false;
            }

            if (config.modeWrite == "N" && config.periodWrite <= 0)
            {
                ControlMessageExtention.ShowErrorMsgAndSetFocus(ResourceTextUI.AgstRecordsSettings_BeforeWriteConfig_PeriodWriteUncorrected, invoker, pgRecords, "periodWrite", success, GetModuleConfig(), agDevice);
                success = false;
            }
            pgRecords.PostEditor();
            return success;
        }

        public void BeforeControlShow()
        {
        }

        #region IMain

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        /// <summary>
        /// Only full writes are supported; this always throws.
        /// </summary>
        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            throw new System.NotSupportedException();
        }

        #endregion

        /// <summary>
        /// Scoped registration of the config that the constructor receives and the grid edits.
        /// </summary>
        public static void RegisterInterfaces(Container dc)
        {
            dc.Register<AgstRecordsConfig>(Reuse.Scoped);
        }

        /// <summary>
        /// Mode "A" gives the period row the adaptive caption, an info icon and a tooltip. Any
        /// other mode gives the plain caption with no icon or tooltip. Also called from Load with
        /// nulls, since it reads no arguments.
        /// </summary>
        private void pgRecords_CellValueChanged(System.Object sender, CellValueChangedEventArgs e)
        {
            if (config.modeWrite == "A")
            {
                rowPeriodWrite.Properties.Caption = ResourceTextUI.AgstRecordsSettings_pgRecords_CellValueChanged_rowPeriodWrite_Text;
                rowPeriodWrite.Properties.ImageOptions.SvgImage = Resources.about;
                rowPeriodWrite.Properties.ToolTip =
                    ResourceTextUI.AgstRecordsSettings_pgRecords_CellValueChanged_rowPeriodWrite_ToolTip;
            }
            else
            {
                rowPeriodWrite.Properties.Caption = ResourceTextUI.AgstRecordsSettings_pgRecords_CellValueChanged_rowPeriodWrite_Caption;
                rowPeriodWrite.Properties.ToolTip = "";
                rowPeriodWrite.Properties.ImageOptions.SvgImage = null;
            }
            config.BaseConfig_PropertyChanged();
        }

        private void AgstRecordsSettings_StyleChanged(System.Object sender, System.EventArgs e)
        {
            // Keeps the empty grid area in the current skin's control color after a style change.
            pgRecords.Appearance.Empty.BackColor = CommonSkins.GetSkin(LookAndFeel).Colors["Control"];
        }

        /// <summary>
        /// Below the base height (500 with large fonts, 470 otherwise) the table stops filling and
        /// gets that fixed height, so the scrollable container can scroll. For example, an 800×400
        /// control with normal fonts gives a 780×470 table.
        /// </summary>
        private void AgstRecordsSettings_SizeChanged(System.Object sender, System.EventArgs e)
        {
            var baseSize = appConfig?.largeFont == true ? 500 : 470;
            if (Size.Height < baseSize)
            {
                tpMain.Dock = DockStyle.None;
                int w = this.Size.Width - 20;
                tpMain.Size = new Size(w, baseSize);
            }
            else
            {
                tpMain.Dock = DockStyle.Fill;
            }
        }
    }
}
