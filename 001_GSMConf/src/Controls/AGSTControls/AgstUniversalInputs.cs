/*
 * Shows the device's universal inputs in an editable grid bound directly to config.inputs, so
 * edits in the grid change the shared config object. The constructor creates one row per input
 * reported by the module config. The Load handler then sets up the lookup editors, numbers the
 * rows and binds the grid. While the grid is shown, CustomRowCellEdit swaps enabled and disabled
 * editors per row depending on the input's mode and pull mode, and CustomDrawCell paints colour
 * icons and status colours. Reading and writing go through command lists built and parsed by the
 * config, and each parse is followed by a grid refresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraWaitForm;
using DryIoc;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Controls.Utility;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Session;
using GSMConf.FormHelper;
using LookUpEditWithHints;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace GSMConf.Controls.AGSTControls
{
    /// <summary>
    /// The constructor reads this id through reflection and uses it as the tree node id, falling
    /// back to the class name if the attribute is removed.
    /// </summary>
    [ControlId("agst-universal_inputs")]
    public class AgstUniversalInputs : BaseControl, IModuleControl
    {
        /// <summary>
        /// Values of AgstUniversalInput.mode: only the digital mode may choose an alarm-button
        /// input, and the pulse-counter mode locks the pull mode and the threshold.
        /// </summary>
        private const int ModeDigital = 0;
        private const int ModePulseCounter = 3;

        /// <summary>
        /// Set once in the constructor and may be null; in that case no input rows are created.
        /// </summary>
        private readonly ConfigModule moduleConfig;

        /// <summary>
        /// Enabled and disabled editors come in pairs, and CustomRowCellEdit chooses between them
        /// per row. The disabled variants hold a single fixed item, so a locked row can show only
        /// that value.
        /// </summary>
        private RepositoryItemLookUpEditHints rieLuPullMode = new RepositoryItemLookUpEditHints();
        private RepositoryItemLookUpEditHints rieLuPullModeDisabled = new RepositoryItemLookUpEditHints();
        private RepositoryItemLookUpEditHints rieLuAlarmButton = new RepositoryItemLookUpEditHints();
        private RepositoryItemLookUpEditHints rieLuAlarmButtonDisabled = new RepositoryItemLookUpEditHints();
        private RepositoryItemLookUpEditHints rieLuMode = new RepositoryItemLookUpEditHints();
        /// <summary>
        /// Gives access to the main form's SVG icon collection and its communication session.
        /// </summary>
        private readonly InvokeContainer invoker;

        private System.ComponentModel.IContainer components;
        private GridControlCustom gcInputs;
        private GridViewCustom gvInputs;
        private GridColumn gcNumber;
        private GridColumn gcPeriod;
        private GridColumn gcMode;
        private GridColumn gcAlarmButton;
        private GridColumn gcPull;
        private GridColumn gcPorog;
        private GridColumn gcTrackBar;
        private GridColumn gcValue;
        /// <summary>
        /// rieTe and rieTeDisabled are chosen per row for the threshold column; the disabled one is
        /// read-only and cannot take focus.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieTe;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieTeDisabled;
        private RepositoryItemMyTrackBarControl rieMyTrackBarControl;
        private RepositoryItemMyTrackBarControl rieMyTrakBarDisabled;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teAnPeriod;
        private GridColumn gcNmb;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private RoundPanel roundPanel1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar newTrack;
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar rieNewTrackDisabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieReadOnly;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private ToolTipControllerCustom toolTipControllerCustom1;

        /// <summary>
        /// Passed to UserControlUniversalInputs when the control registers itself in the
        /// constructor.
        /// </summary>
        public int version { get; } = 3;

        public BaseConfig MainConfig
        {
            get { return config; }
        }
        public ModuleTreeItem treeNode { get; }

        protected ILogger<AgstUniversalInputs> logger { get; set; }
        protected AgstUniversalInputConfig config { get; set; }
        protected AgstAnalogInputsConfig aConf { get; set; }


        /// <summary>
        /// InitializeComponent must run before anything touches the grid fields. Input rows are
        /// added to config.inputs here, before Load binds the grid to that list.
        /// </summary>
        public AgstUniversalInputs(IAGDevice agDevice, ILogger<AgstUniversalInputs> logger,
            AgstUniversalInputConfig config, InvokeContainer invoker,
            AppConfig appConfig) : base(
            agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.config = config;
            this.invoker = invoker;
            this.aConf = aConf;
            InitializeComponent();

            // The id falls back to the type name when the class carries no ControlId attribute.
            ControlIdAttribute controlIdAttribute = GetType().GetCustomAttribute<ControlIdAttribute>();
            var controlId = controlIdAttribute != null ? controlIdAttribute.id : GetType().Name;

            treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstUniversalInputs_Tab,
                id = controlId,
                control = this
            };

            this.moduleConfig = GetModuleConfig();

            // Rows are created only when the module advertises UM_ANALOG; its value is the input
            // count as text, for example "4" gives inputs numbered 1 to 4.
            if (this.moduleConfig != null && this.moduleConfig.confParams.ContainsKey(HardModuleParamType.UM_ANALOG))
                CreateAndFillSupportedInputs(this.moduleConfig.confParams[HardModuleParamType.UM_ANALOG]);

            // In Simple read mode the control joins the device's input list and adds a companion
            // communication control that shares this same config instance.
            if (agDevice.DeviceReadType.Type == DeviceReadType.Simple)
            {
                agDevice.InputControlsList.Add(this);
                invoker.mainForm.ProfileManagerSession.CommunicationControlSession.AddCommunicationControls(agDevice, new UserControlUniversalInputs(agDevice, logger, config, invoker, appConfig, version, this));
            }
        }

        /// <summary>
        /// Cancels the alarm-button dropdown for any row that is not digital. The focused row
        /// handle is used directly as the index into config.inputs.
        /// </summary>
        private void RieLuAlarmButton_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (config.inputs[this.gvInputs.FocusedRowHandle].mode != ModeDigital &&
                sender is LookUpEditHints)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Pulse-counter rows cannot open the pull-mode list, which keeps them at the one value
        /// their disabled editor offers.
        /// </summary>
        private void RieLuPullMode_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (config.inputs[this.gvInputs.FocusedRowHandle].mode == ModePulseCounter &&
                sender is LookUpEditHints)
            {
                e.Cancel = true;
            }
        }

        private void RieLuPullMode_EditValueChanged(object sender, EventArgs e)
        {
            UpdatePorogVoltage();
        }

        private void rieLuMode_EditValueChanged(object sender, EventArgs e)
        {
            UpdatePorogVoltage();
        }

        /// <summary>
        /// PostEditor runs first so the value just picked is already written to config before it is
        /// read. The threshold text is then reset from legacyMode: the pull-up value gives "2.5",
        /// and anything else gives "3.5".
        /// </summary>
        private void UpdatePorogVoltage()
        {
            this.gvInputs.PostEditor();
            int row = this.gvInputs.GetFocusedDataSourceRowIndex();

            if (config.inputs[row].legacyMode !=
                EnumHelper.GetValue(UniversalInputPullMode.UI_PULL_UP))
            {
                config.inputs[row].porog = "3.5";
            }
            else
            {
                config.inputs[row].porog = "2.5";
            }

            config.NotifyConfigChanged();
        }

        /// <summary>
        /// Shared change handler for the lookups: it commits the editor value to the bound row and
        /// raises the config-changed notification.
        /// </summary>
        private void rieCbActions_EditValueChanged(object sender, EventArgs e)
        {
            gvInputs.PostEditor();
            config.NotifyConfigChanged();
        }
       
        /// <summary>
        /// Returns the hint of the hovered lookup item. T must match the item type of the list the
        /// editor was built with, or the cast throws.
        /// </summary>
        private string rieLuSource_BeforeShowingTooltip<T>(Object sender, BeforeShowHintEventArgs e)
        {
            return ((LueDataType<T>)e.Item).tool_tip;
        }

        /// <summary>
        /// In the number column the icon is 32×18 px and is centred horizontally, 4 px below the
        /// top of the cell; for example, a 90 px wide cell gives an x offset of (90−32)/2 = 29. If
        /// GetColorName returns null, nothing is drawn.
        /// </summary>
        private void gvInputs_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gcNumber)
            {
                int row_index = gvInputs.GetDataSourceRowIndex(e.RowHandle);

                string friendly_name = GetColorName(row_index, true);

                if (!string.IsNullOrEmpty(friendly_name))
                {
                    e.Cache.DrawImage(invoker.mainForm.svgToolIcons.GetImage(friendly_name, new Size(32, 18)),
                        e.Bounds.X + (e.Bounds.Width - 32) / 2, e.Bounds.Y + 4);
                    
                    config.NotifyConfigChanged();
                    gvInputs.PostEditor();

                    return;
                }
            }
            else if (e.Column == gcNmb)
            {
               
                config.NotifyConfigChanged();
                gvInputs.PostEditor();
                return;
            }

            // Threshold and track-bar text is greyed out for pulse-counter rows, because those
            // rows use disabled editors.
            if (e.Column == gcPorog || e.Column == gcTrackBar)
            {
                e.Appearance.ForeColor = config.inputs[gvInputs.GetDataSourceRowIndex(e.RowHandle)].mode ==
                    ModePulseCounter
                        ? CommonSkins.GetSkin(this.LookAndFeel).Colors["DisabledText"]
                        : CommonSkins.GetSkin(this.LookAndFeel).Colors["WindowText"];
            }

            else if (e.Column == gcValue)
            {
                // The current-value cell turns to the success colour while the input's needcolor
                // flag is set, and returns to the window colour when it is cleared.
                int row_index = gvInputs.GetDataSourceRowIndex(e.RowHandle);
                e.Appearance.ForeColor = CommonSkins.GetSkin(this.LookAndFeel).Colors["WindowText"];
                if (config.inputs[row_index].needcolor)
                {
                    e.Appearance.BackColor = dd.Instance.Success;
                }
                else
                {
                    e.Appearance.BackColor = CommonSkins.GetSkin(this.LookAndFeel).Colors["Window"];
                }
            }
        }

        /// <summary>
        /// Only cells in the number column get a tooltip, and its text is the colour description of
        /// that row. The Info.Object key combines the hit area and the row handle, so the tooltip
        /// changes identity from one row to the next.
        /// </summary>
        private void Controller_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != gcInputs)
                return;
            GridHitInfo hitInfo = gvInputs.CalcHitInfo(e.ControlMousePosition);
            if (!hitInfo.InRow)
                return;
            if (hitInfo.Column == null)
                return;
            string caption = null;
            int row_index = gvInputs.GetDataSourceRowIndex(hitInfo.RowHandle);

            if (hitInfo.Column != gcNumber)
                return;
            caption = GetColorName(row_index, false);

            SuperToolTipSetupArgs setupArgs = new SuperToolTipSetupArgs();
            setupArgs.Title.Text = string.Empty;
            setupArgs.Contents.Text = caption;
            e.Info = new ToolTipControlInfo();
            e.Info.Object = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
            e.Info.ToolTipType = ToolTipType.SuperTip;
            e.Info.SuperTip = new SuperToolTip();
            e.Info.SuperTip.Setup(setupArgs);
        }

        /// <summary>
        /// The QueryPopUp handlers are attached to the editor objects that already exist. Each
        /// InitRepositoryLookUp call then receives those objects by ref, together with the data
        /// list, the hint callback and the change handler.
        /// </summary>
        private void AgstUniversalInputs_Load(object sender, EventArgs e)
        {
            rieLuAlarmButton.QueryPopUp += RieLuAlarmButton_QueryPopUp;
            rieLuAlarmButtonDisabled.QueryPopUp += RieLuAlarmButton_QueryPopUp;
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuAlarmButtonDisabled, new[]
                {
                    new LueDataType<AgstInputAlarmState>(AgstInputAlarmState.ALARM_INP_0, "",
                        String.Format(ResourceEnum.AgstUniversalInputs_AgstUniversalInputs_Load_rieLuAlarmButtonDisabled_ToolTip,
                            AgstUniversalInputModes.UM_DIGITAL.GetDescription()
                        ),
                        true)
                }, rieLuSource_BeforeShowingTooltip<AgstInputAlarmState>, rieCbActions_EditValueChanged,
                searchMode: SearchMode.AutoFilter);

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuAlarmButton,
                EnumHelper.GetLueDataList<AgstInputAlarmState, AgstInputAlarmState>(false).ToArray(),
                rieLuSource_BeforeShowingTooltip<AgstInputAlarmState>, rieCbActions_EditValueChanged,
                searchMode: SearchMode.AutoFilter);

            rieLuPullMode.QueryPopUp += RieLuPullMode_QueryPopUp;
            rieLuPullModeDisabled.QueryPopUp += RieLuPullMode_QueryPopUp;
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuPullMode,
                EnumHelper.GetLueDataList<UniversalInputPullMode, UniversalInputPullMode>(false).ToArray(),
                rieLuSource_BeforeShowingTooltip<UniversalInputPullMode>, RieLuPullMode_EditValueChanged,
                searchMode: SearchMode.AutoFilter);

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuPullModeDisabled, new[]
                {
                    new LueDataType<UniversalInputPullMode>(UniversalInputPullMode.UI_FLOATING, "",
                        ResourceEnum.AgstUniversalInputs_AgstUniversalInputs_Load_rieLuPullModeDisabled_ToolTip, true)
                }, rieLuSource_BeforeShowingTooltip<UniversalInputPullMode>, rieCbActions_EditValueChanged,
                searchMode: SearchMode.AutoFilter);

            // rieLuMode gets the shared change handler here and, a few lines below, also the
            // threshold-reset handler, so a mode change does both.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuMode,
                EnumHelper.GetLueDataList<AgstUniversalInputModes, int>(false).ToArray(),
                rieLuSource_BeforeShowingTooltip<int>, rieCbActions_EditValueChanged,
                searchMode: SearchMode.AutoFilter);

            rieLuMode.EditValueChanged += rieLuMode_EditValueChanged;

            gcInputs.ToolTipController = new ToolTipControllerCustom();
            gcInputs.ToolTipController.GetActiveObjectInfo += Controller_GetActiveObjectInfo;

            // Numbers rows 1 upward in list order; GetColorName maps these numbers to wire
            // colours.
            for (var i = 0; i < config.inputs.Count; i++)
                config.inputs[i].nmbr = i + 1;

            // When the module config version is below 2, the last entry of the mode list is
            // removed, so that mode cannot be chosen.
            if (GetModuleConfig().version < 2)
            {
                var dataList = EnumHelper.GetLueDataList<AgstUniversalInputModes, int>(false);
                dataList.RemoveAt(dataList.Count - 1);
                rieLuMode.DataSource = dataList.ToArray();
            }

            // Binding happens only after the rows have been numbered, so the first paint already
            // shows the colour icons.
            gcInputs.DataSource = config.inputs;

            // In the GLONAS configurator the number column is hidden, the period label text is
            // changed and its image removed, and the period editor is moved 140 px to the left.
            if (ApplicationParameter.TypeConfigurator == TypeConf.GLONAS)
            {
                gcNmb.Visible = false;
                labelControl1.Text = ResourceTextUI.AgstUniversalInputs_AgstUniversalInputs_Load_AnPeriod_TextGlonaus;
                labelControl1.ToolTip = ResourceTextUI.AgstUniversalInputs_AgstUniversalInputs_Load_AnPeriod_ToolTipGlonaus;
                labelControl1.ImageOptions.Image = null;
                teAnPeriod.Location = new Point(teAnPeriod.Location.X - 140, teAnPeriod.Location.Y);
            }
        }

        public override void LargeFontChanged(bool isLarge)
        {
            // Sets a 30 px row height, replacing the 22 px value from the designer.
            gvInputs.RowHeight = isLarge ? 30 : 30;
        }

        /// <summary>
        /// Choosing value 0 or ALARM_INP_1 in a row makes that row the only alarm-button input. For
        /// example, with 4 inputs where row 2 gets ALARM_INP_1, rows 0, 1 and 3 become
        /// ALARM_INP_NOT_USED, only row 2 has IsUsedForAlarmButton set, and alarmState becomes 1.
        /// </summary>
        private void gvInputs_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == gcAlarmButton)
            {
                gvInputs.PostEditor();
                config.NotifyConfigChanged();
                int row_index = this.gvInputs.GetFocusedDataSourceRowIndex();

                if (((int)config.inputs[row_index].AlarmButtonConf == 0) ||
                    (config.inputs[row_index].AlarmButtonConf == AgstInputAlarmState.ALARM_INP_1))
                {
                    for (int i = 0; i < config.inputs.Count; i++)
                    {
                        if (i != row_index)
                        {
                            config.inputs[i].AlarmButtonConf = AgstInputAlarmState.ALARM_INP_NOT_USED;
                            config.inputs[i].IsUsedForAlarmButton = false;
                        }
                        else
                        {
                            config.inputs[i].IsUsedForAlarmButton = true;
                        }
                    }

                    config.alarmState = (config.inputs[row_index].AlarmButtonConf == AgstInputAlarmState.ALARM_INP_1)
                        ? 1
                        : 0;
                    config.NotifyConfigChanged();
                }

                gvInputs.PostEditor();
                gcInputs.RefreshDataSource();
                return;
            }
            else if (e.Column == gcPeriod)
            {
                gcInputs.RefreshDataSource();
                return;
            }
        }

        /// <summary>
        /// Runs for each cell as it is shown or edited, so the editors follow the current mode of
        /// each row. The alarm-column check is a separate if statement; the remaining columns form
        /// one else-if chain.
        /// </summary>
        private void gvInputs_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            int row_index = gvInputs.GetDataSourceRowIndex(e.RowHandle);
            if (e.Column == gcAlarmButton)
            {
                if (config.inputs[row_index].mode == ModeDigital)
                {
                    e.RepositoryItem = rieLuAlarmButton;
                }
                else
                {
                    e.RepositoryItem = rieLuAlarmButtonDisabled;
                }
            }

            if (e.Column == gcPull)
            {
                if (config.inputs[row_index].mode != ModePulseCounter)
                {
                    e.RepositoryItem = rieLuPullMode;
                }
                else
                {
                    e.RepositoryItem = rieLuPullModeDisabled;
                }
            }
            else if (e.Column == gcMode)
            {
                e.RepositoryItem = rieLuMode;
            }
            else if (e.Column == gcPorog)
            {
                if (DisabledTrack(row_index))
                {
                    rieTeDisabled.Appearance.ForeColor =
                        CommonSkins.GetSkin(this.LookAndFeel).Colors["DisabledText"];
                    e.RepositoryItem = rieTeDisabled;
                }
                else
                    e.RepositoryItem = rieTe;
            }
            else if (e.Column == gcTrackBar)
            {
                // Both custom track bars receive the row's current voltage as their fixed maximum
                // before the editor is chosen.
                rieMyTrakBarDisabled.MaxFixedValue = config.inputs[row_index].currVolt;
                rieMyTrackBarControl.MaxFixedValue = config.inputs[row_index].currVolt;

                if (config.inputs[row_index].pullMode == UniversalInputPullMode.UI_PULL_UP ||
                    config.inputs[row_index].mode == ModePulseCounter)
                {
                    // The constant is parsed with the invariant culture, so the decimal point is
                    // read the same way in every locale. Multiplied by 10, 2.5 gives an i_pororg
                    // of 25 for pull-up and pulse-counter rows.
                    if (!Double.TryParse("2.5", System.Globalization.NumberStyles.Any,
                            System.Globalization.CultureInfo.InvariantCulture, out Double V))
                    {
                        throw new System.FormatException("gvInputs_CustomRowCellEdit");
                    }

                    config.inputs[row_index].i_pororg = (UInt32)(V * 10);
                    e.RepositoryItem = rieNewTrackDisabled;
                    rieNewTrackDisabled.AllowFocused = false;
                }
                else
                {
                    e.RepositoryItem = newTrack;
                }
            }
        }

        /// <summary>
        /// Reports whether the threshold editors are locked for a row. An empty list or an index
        /// out of range returns false, meaning unlocked; otherwise the result is true for pull-up
        /// or pulse-counter inputs.
        /// </summary>
        private bool DisabledTrack(int index)
        {
            if (config.inputs.Count == 0 || index < 0 || index >= config.inputs.Count)
                return false;
            AgstUniversalInput inp = config.inputs[index];
            return inp.pullMode == UniversalInputPullMode.UI_PULL_UP ||
                   inp.mode == ModePulseCounter;
        }

        private void repositoryItemTrackBar1_EditValueChanged(object sender, EventArgs e)
        {
            gvInputs.PostEditor();
            gcInputs.RefreshDataSource();
        }

        /// <summary>
        /// Shows the read-only hint. Several editors reuse this handler: the disabled text editor,
        /// the read-only value editor, the disabled track bar and the custom track bar's mouse
        /// move.
        /// </summary>
        private void rieTeReadOnly_Enter(object sender, EventArgs e)
        {
            baseToolTipController.ShowHint(ResourceTextUI.AgstUniversalInputs_rieTeReadOnly_Enter_Hint);
        }

        private void rieMyTrakBarDisabled_MouseMove(object sender, MouseEventArgs e)
        {
            rieTeReadOnly_Enter(sender, e);
        }

        /// <summary>
        /// The file flag is passed to the config when the read source is a file rather than the
        /// device.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice,
                (readFromDevType == DeviceReadType.File));
        }

        /// <summary>
        /// CloseEditor runs first so that an open cell editor cannot write its pending value over
        /// the parsed replies. After parsing, the grid is refreshed and the period box is bound to
        /// config.period.
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            gvInputs.CloseEditor();
            gvInputs.Invalidate();
            config.ParseCommandReplies(commands);
            config.NotifyConfigChanged();
            gcInputs.RefreshDataSource();

            teAnPeriod.SetDataSource(config, "period");
        }

        public void CloseControl()
        {
        }

        /// <summary>
        /// Commits any open cell edit, then checks config.period against the range 1–3600 through
        /// the helper and stores what it returns. This method always returns true.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            var result = true;
            gvInputs.PostEditor();
            config.period = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.period, 1,
                ResourceTextUI.AgstUniversalInputs_BeforeWriteConfig_period_OutOfRange, 3600, true);

            return result;
        }

        /// <summary>
        /// Starts the periodic status polling from the base control.
        /// </summary>
        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        /// <summary>
        /// Scoped registration, so objects resolved in the same scope share one
        /// AgstUniversalInputConfig.
        /// </summary>
        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            dc.Register<AgstUniversalInputConfig>(Reuse.Scoped);
        }

        /// <summary>
        /// Same builder as GetReadCommands, with the trailing flag set to true for status commands.
        /// </summary>
        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice,
                agDevice.DeviceReadType.Type == DeviceReadType.File, true);
        }

        /// <summary>
        /// The status flag tells the parser that these are status replies. Unlike ConfigReaded,
        /// this does not close the editor or rebind the period box.
        /// </summary>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            gcInputs.RefreshDataSource();
        }

        /// <summary>
        /// int.Parse throws on text that is not a number. "0" creates no rows, and rows are
        /// numbered from 1.
        /// </summary>
        private void CreateAndFillSupportedInputs(string cnt)
        {
            for (int i = 0; i < int.Parse(cnt); i++)
            {
                config.inputs.Add(new AgstUniversalInput(i + 1));
            }
        }

        /// <summary>
        /// Maps input numbers 1–8 either to an icon name or to a localized colour name; for
        /// example, nmbr 3 gives "green" for the icon and GlobalText.Green for the text. Any other
        /// number gives null, so no icon and an empty tooltip.
        /// </summary>
        public string GetColorName(int row_index, bool isPictureName)
        {
            string result = null;
            string description = null;

            if (config.inputs[row_index].nmbr == 1)
            {
                result = "yellow";
                description = GlobalText.Yellow;
            }
            else if (config.inputs[row_index].nmbr == 2)
            {
                result = "pink";
                description = GlobalText.Pink;
            }
            else if (config.inputs[row_index].nmbr == 3)
            {
                result = "green";
                description = GlobalText.Green;
            }
            else if (config.inputs[row_index].nmbr == 4)
            {
                result = "white";
                description = GlobalText.White;
            }
            else if (config.inputs[row_index].nmbr == 5)
            {
                result = "black-white";
                description = ResourceTextUI.AgstUniversalInputs_GetColorName_blackWhite;
            }
            else if (config.inputs[row_index].nmbr == 6)
            {
                result = "red-white";
                description = ResourceTextUI.AgstUniversalInputs_GetColorName_redWhite;
            }
            else if (config.inputs[row_index].nmbr == 7)
            {
                result = "blue-white";
                description = ResourceTextUI.AgstUniversalInputs_GetColorName_blueWhite;
            }
            else if (config.inputs[row_index].nmbr == 8)
            {
                result = "grey-white";
                description = ResourceTextUI.AgstUniversalInputs_GetColorName_greyWhite;
            }

            if (isPictureName)
                return result;
            return description;
        }

        private void gvInputs_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// While the pointer is over a track-bar cell, multi-select is turned off and an unlocked
        /// cell gets focus, so the bar can be dragged at once. Leaving the column turns
        /// multi-select back on.
        /// </summary>
        private void gvInputs_MouseMove(object sender, MouseEventArgs e)
        {
            GridHitInfo hi = gvInputs.CalcHitInfo(e.Location);

            if (hi.InRowCell && hi.Column == gcTrackBar)
            {
                gvInputs.OptionsSelection.MultiSelect = false;

                if (!DisabledTrack(hi.RowHandle))
                {
                    gvInputs.FocusedColumn = hi.Column;
                    gvInputs.FocusedRowHandle = hi.RowHandle;
                }
            }
            else
            {
                gvInputs.OptionsSelection.MultiSelect = true;
            }
        }

        private void rieNewTrackDisabled_Enter(object sender, EventArgs e)
        {
            rieTeReadOnly_Enter(sender, e);
        }

        /// <summary>
        /// On a locked threshold or track-bar cell the hint is left visible; a click anywhere else
        /// hides it.
        /// </summary>
        private void gvInputs_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo hi = gvInputs.CalcHitInfo(e.Location);

            if (hi.Column == gcTrackBar || hi.Column == gcPorog)
            {
                if (DisabledTrack(hi.RowHandle))
                    return;
            }

            baseToolTipController.HideHint();
        }

        private void rieReadOnly_Enter(object sender, EventArgs e)
        {
            rieTeReadOnly_Enter(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The period box's regex mask accepts whole numbers 0 to 3600. The number
        /// column has no field name and gets its content from CustomDrawCell. newTrack spans 1–300
        /// and is bound to i_pororg, while the disabled track is fixed at 30.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstUniversalInputs));
            this.gcInputs = new GridControlCustom();
            this.gvInputs = new GridViewCustom();
            this.gcNumber = new GridColumn();
            this.gcNmb = new GridColumn();
            this.gcPeriod = new GridColumn();
            this.gcMode = new GridColumn();
            this.gcAlarmButton = new GridColumn();
            this.gcPull = new GridColumn();
            this.gcPorog = new GridColumn();
            this.rieTeDisabled = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcTrackBar = new GridColumn();
            this.newTrack = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            this.gcValue = new GridColumn();
            this.rieReadOnly = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rieTe = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rieMyTrackBarControl = new RepositoryItemMyTrackBarControl();
            this.rieMyTrakBarDisabled = new RepositoryItemMyTrackBarControl();
            this.rieNewTrackDisabled = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            this.toolTipControllerCustom1 = new ToolTipControllerCustom(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teAnPeriod = new DevExpress.XtraEditors.TextEdit();
            this.roundPanel1 = new RoundPanel();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.gcInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTeDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newTrack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMyTrackBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMyTrakBarDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieNewTrackDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAnPeriod.Properties)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcInputs
            // 
            resources.ApplyResources(this.gcInputs, "gcInputs");
            this.gcInputs.MainView = this.gvInputs;
            this.gcInputs.Name = "gcInputs";
            this.gcInputs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.rieTe,
                this.rieTeDisabled,
                this.rieMyTrackBarControl,
                this.rieMyTrakBarDisabled,
                this.newTrack,
                this.rieNewTrackDisabled,
                this.rieReadOnly});
            this.gcInputs.ToolTipController = this.toolTipControllerCustom1;
            this.gcInputs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gvInputs});
            // 
            // gvInputs
            // 
            this.gvInputs.BorderStyle = BorderStyles.NoBorder;
            this.gvInputs.Columns.AddRange(new GridColumn[] {
                this.gcNumber,
                this.gcNmb,
                this.gcPeriod,
                this.gcMode,
                this.gcAlarmButton,
                this.gcPull,
                this.gcPorog,
                this.gcTrackBar,
                this.gcValue});
            this.gvInputs.GridControl = this.gcInputs;
            this.gvInputs.Name = "gvInputs";
            this.gvInputs.OptionsNavigation.UseTabKey = false;
            this.gvInputs.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvInputs.OptionsSelection.MultiSelect = true;
            this.gvInputs.RowHeight = 22;
            this.gvInputs.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gvInputs_CustomDrawCell);
            this.gvInputs.RowCellStyle += new RowCellStyleEventHandler(this.gvInputs_RowCellStyle);
            this.gvInputs.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.gvInputs_CustomRowCellEdit);
            this.gvInputs.CellValueChanged += new CellValueChangedEventHandler(this.gvInputs_CellValueChanged);
            this.gvInputs.MouseDown += new MouseEventHandler(this.gvInputs_MouseDown);
            this.gvInputs.MouseMove += new MouseEventHandler(this.gvInputs_MouseMove);
            // 
            // gcNumber
            // 
            this.gcNumber.AppearanceCell.Options.UseTextOptions = true;
            this.gcNumber.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.gcNumber, "gcNumber");
            this.gcNumber.MaxWidth = 90;
            this.gcNumber.Name = "gcNumber";
            this.gcNumber.OptionsColumn.AllowEdit = false;
            this.gcNumber.OptionsColumn.AllowFocus = false;
            this.gcNumber.OptionsColumn.AllowShowHide = false;
            this.gcNumber.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcNumber.OptionsColumn.FixedWidth = true;
            // 
            // gcNmb
            // 
            this.gcNmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcNmb.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.gcNmb, "gcNmb");
            this.gcNmb.FieldName = "nmbr";
            this.gcNmb.Name = "gcNmb";
            this.gcNmb.OptionsColumn.AllowEdit = false;
            this.gcNmb.OptionsColumn.AllowFocus = false;
            this.gcNmb.OptionsColumn.AllowShowHide = false;
            this.gcNmb.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcNmb.OptionsColumn.FixedWidth = true;
            // 
            // gcPeriod
            // 
            this.gcPeriod.AppearanceCell.Options.UseTextOptions = true;
            this.gcPeriod.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.gcPeriod, "gcPeriod");
            this.gcPeriod.FieldName = "periodWr";
            this.gcPeriod.ImageOptions.SvgImage = Resources.about;
            this.gcPeriod.ImageOptions.SvgImageSize = new Size(13, 13);
            this.gcPeriod.MaxWidth = 120;
            this.gcPeriod.Name = "gcPeriod";
            this.gcPeriod.OptionsColumn.AllowShowHide = false;
            this.gcPeriod.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcPeriod.OptionsColumn.FixedWidth = true;
            this.gcPeriod.OptionsFilter.AllowFilter = false;
            // 
            // gcMode
            // 
            this.gcMode.AppearanceCell.Options.UseTextOptions = true;
            this.gcMode.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.gcMode, "gcMode");
            this.gcMode.FieldName = "mode";
            this.gcMode.Name = "gcMode";
            this.gcMode.OptionsColumn.AllowShowHide = false;
            this.gcMode.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcMode.OptionsColumn.FixedWidth = true;
            this.gcMode.OptionsFilter.AllowFilter = false;
            // 
            // gcAlarmButton
            // 
            this.gcAlarmButton.AppearanceCell.Options.UseTextOptions = true;
            this.gcAlarmButton.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.gcAlarmButton, "gcAlarmButton");
            this.gcAlarmButton.FieldName = "AlarmButtonConf";
            this.gcAlarmButton.ImageOptions.SvgImage = Resources.about;
            this.gcAlarmButton.ImageOptions.SvgImageSize = new Size(13, 13);
            this.gcAlarmButton.Name = "gcAlarmButton";
            this.gcAlarmButton.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gcAlarmButton.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gcAlarmButton.OptionsColumn.AllowShowHide = false;
            this.gcAlarmButton.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcAlarmButton.OptionsColumn.FixedWidth = true;
            this.gcAlarmButton.OptionsFilter.AllowFilter = false;
            // 
            // gcPull
            // 
            this.gcPull.AppearanceCell.Options.UseTextOptions = true;
            this.gcPull.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.gcPull, "gcPull");
            this.gcPull.FieldName = "pullMode";
            this.gcPull.Name = "gcPull";
            this.gcPull.OptionsColumn.AllowShowHide = false;
            this.gcPull.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcPull.OptionsColumn.FixedWidth = true;
            this.gcPull.OptionsFilter.AllowFilter = false;
            // 
            // gcPorog
            // 
            this.gcPorog.AppearanceCell.Options.UseTextOptions = true;
            this.gcPorog.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.gcPorog, "gcPorog");
            this.gcPorog.ColumnEdit = this.rieTeDisabled;
            this.gcPorog.FieldName = "porog";
            this.gcPorog.ImageOptions.SvgImage = Resources.about;
            this.gcPorog.ImageOptions.SvgImageSize = new Size(13, 13);
            this.gcPorog.Name = "gcPorog";
            this.gcPorog.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gcPorog.OptionsColumn.AllowShowHide = false;
            this.gcPorog.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcPorog.OptionsColumn.FixedWidth = true;
            this.gcPorog.OptionsFilter.AllowFilter = false;
            // 
            // rieTeDisabled
            // 
            this.rieTeDisabled.AllowFocused = false;
            resources.ApplyResources(this.rieTeDisabled, "rieTeDisabled");
            this.rieTeDisabled.Name = "rieTeDisabled";
            this.rieTeDisabled.ReadOnly = true;
            this.rieTeDisabled.Enter += new EventHandler(this.rieTeReadOnly_Enter);
            // 
            // gcTrackBar
            // 
            this.gcTrackBar.AppearanceCell.Options.UseTextOptions = true;
            this.gcTrackBar.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            this.gcTrackBar.AppearanceCell.TextOptions.VAlignment = VertAlignment.Bottom;
            resources.ApplyResources(this.gcTrackBar, "gcTrackBar");
            this.gcTrackBar.ColumnEdit = this.newTrack;
            this.gcTrackBar.FieldName = "i_pororg";
            this.gcTrackBar.MinWidth = 25;
            this.gcTrackBar.Name = "gcTrackBar";
            this.gcTrackBar.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gcTrackBar.OptionsColumn.AllowShowHide = false;
            this.gcTrackBar.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcTrackBar.OptionsColumn.FixedWidth = true;
            this.gcTrackBar.OptionsEditForm.ColumnSpan = 22;
            this.gcTrackBar.OptionsEditForm.RowSpan = 22;
            // 
            // newTrack
            // 
            this.newTrack.AccessibleRole = AccessibleRole.Text;
            this.newTrack.Alignment = VertAlignment.Bottom;
            this.newTrack.Appearance.Font = ((Font)(resources.GetObject("newTrack.Appearance.Font")));
            this.newTrack.Appearance.Options.UseFont = true;
            this.newTrack.Appearance.Options.UseTextOptions = true;
            this.newTrack.Appearance.TextOptions.HotkeyPrefix = HKeyPrefix.Hide;
            this.newTrack.Appearance.TextOptions.Trimming = Trimming.Word;
            this.newTrack.Appearance.TextOptions.VAlignment = VertAlignment.Bottom;
            this.newTrack.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            this.newTrack.LabelAppearance.Font = ((Font)(resources.GetObject("newTrack.LabelAppearance.Font")));
            this.newTrack.LabelAppearance.Options.UseFont = true;
            this.newTrack.Maximum = 300;
            this.newTrack.Minimum = 1;
            this.newTrack.Name = "newTrack";
            this.newTrack.ShowLabels = true;
            this.newTrack.TickStyle = TickStyle.None;
            // 
            // gcValue
            // 
            this.gcValue.AppearanceCell.Options.UseTextOptions = true;
            this.gcValue.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.gcValue, "gcValue");
            this.gcValue.ColumnEdit = this.rieReadOnly;
            this.gcValue.FieldName = "currVal";
            this.gcValue.Name = "gcValue";
            this.gcValue.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gcValue.OptionsColumn.AllowShowHide = false;
            this.gcValue.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcValue.OptionsColumn.FixedWidth = true;
            // 
            // rieReadOnly
            // 
            resources.ApplyResources(this.rieReadOnly, "rieReadOnly");
            this.rieReadOnly.Name = "rieReadOnly";
            this.rieReadOnly.ReadOnly = true;
            this.rieReadOnly.UseReadOnlyAppearance = false;
            this.rieReadOnly.Enter += new EventHandler(this.rieReadOnly_Enter);
            // 
            // rieTe
            // 
            resources.ApplyResources(this.rieTe, "rieTe");
            this.rieTe.Name = "rieTe";
            // 
            // rieMyTrackBarControl
            // 
            this.rieMyTrackBarControl.AutoFixedMaxValueValue = false;
            this.rieMyTrackBarControl.LabelAppearance.Options.UseTextOptions = true;
            this.rieMyTrackBarControl.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.rieMyTrackBarControl.MaxFixedValue = 10;
            this.rieMyTrackBarControl.Maximum = 30000;
            this.rieMyTrackBarControl.Minimum = 10;
            this.rieMyTrackBarControl.Name = "rieMyTrackBarControl";
            this.rieMyTrackBarControl.TickStyle = TickStyle.None;
            // 
            // rieMyTrakBarDisabled
            // 
            this.rieMyTrakBarDisabled.AutoFixedMaxValueValue = false;
            this.rieMyTrakBarDisabled.LabelAppearance.Options.UseTextOptions = true;
            this.rieMyTrakBarDisabled.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.rieMyTrakBarDisabled.MaxFixedValue = 10;
            this.rieMyTrakBarDisabled.Maximum = 30000;
            this.rieMyTrakBarDisabled.Minimum = 10;
            this.rieMyTrakBarDisabled.Name = "rieMyTrakBarDisabled";
            this.rieMyTrakBarDisabled.ReadOnly = true;
            this.rieMyTrakBarDisabled.TickStyle = TickStyle.None;
            this.rieMyTrakBarDisabled.MouseMove += new MouseEventHandler(this.rieMyTrakBarDisabled_MouseMove);
            // 
            // rieNewTrackDisabled
            // 
            this.rieNewTrackDisabled.AllowFocused = false;
            this.rieNewTrackDisabled.LabelAppearance.Options.UseTextOptions = true;
            this.rieNewTrackDisabled.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.rieNewTrackDisabled.Maximum = 30;
            this.rieNewTrackDisabled.Minimum = 30;
            this.rieNewTrackDisabled.Name = "rieNewTrackDisabled";
            this.rieNewTrackDisabled.TickStyle = TickStyle.None;
            this.rieNewTrackDisabled.Enter += new EventHandler(this.rieNewTrackDisabled_Enter);
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // labelControl2
            // 
            this.tablePanel1.SetColumn(this.labelControl2, 0);
            this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl2.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("labelControl2.ImageOptions.SvgImage")));
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 1);
            this.labelControl2.ToolTipController = this.toolTipControllerCustom1;
            // 
            // labelControl1
            // 
            this.tablePanel2.SetColumn(this.labelControl1, 0);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.SvgImage = Resources.about;
            this.labelControl1.ImageOptions.SvgImageSize = new Size(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel2.SetRow(this.labelControl1, 0);
            this.labelControl1.ToolTipController = this.toolTipControllerCustom1;
            // 
            // teAnPeriod
            // 
            this.tablePanel2.SetColumn(this.teAnPeriod, 1);
            resources.ApplyResources(this.teAnPeriod, "teAnPeriod");
            this.teAnPeriod.Name = "teAnPeriod";
            this.teAnPeriod.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.teAnPeriod.Properties.MaskSettings.Set("mask", "([0-9]|[1-8][0-9]|9[0-9]|[1-8][0-9]{2}|9[0-8][0-9]|99[0-9]|[12][0-9]{3}|3[0-5][0-9]{2}|3600)");
            this.tablePanel2.SetRow(this.teAnPeriod, 0);
            this.teAnPeriod.ToolTipController = this.toolTipControllerCustom1;
            // 
            // roundPanel1
            // 
            this.tablePanel1.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcInputs);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tablePanel1.SetRow(this.roundPanel1, 2);
            this.roundPanel1.TabStop = false;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel1.Controls.Add(this.roundPanel1);
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.tablePanel2);
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 213F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 145F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel1.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel2.Controls.Add(this.labelControl1);
            this.tablePanel2.Controls.Add(this.teAnPeriod);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel1.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // AgstUniversalInputs
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "AgstUniversalInputs";
            this.Load += new EventHandler(this.AgstUniversalInputs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTeDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newTrack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMyTrackBarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMyTrakBarDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieNewTrackDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAnPeriod.Properties)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
