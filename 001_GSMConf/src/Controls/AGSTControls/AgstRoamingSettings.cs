/*
 * Provides the roaming settings page: two grids edit per-SIM operator lists bound to the shared
 * AgstRoamingConfig (a priority list and home/forbidden lists), and three lookups set each SIM's
 * selection mode. Operator codes are shown through one lookup whose items come from roaming.txt in
 * the documents folder, read on Load and re-read after the operator editor form closes or when
 * unknown codes are found. Device reads flow through ConfigReaded or StatusConfigReaded into the
 * config and then back into the editors. A device read also keeps cloned snapshots that
 * CheckingSettingsChanges compares against and EndCheckingBeforeWrongPassword restores, so
 * ConfigReaded must run first.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-roaming")]
    public partial class AgstRoamingSettings : BaseControl, IModuleControl, ISecurityCheckerSetting
    {
        /// <summary>
        /// Lookup items pairing an operator code with display text; after AddEmptyItemOperatorList,
        /// index 0 is the blank item with code 0.
        /// </summary>
        public LueDataType<int>[] OperatorList;
        /// <summary>
        /// Set true when the operator editor form opens; cleared by the tooltip callback or when
        /// unknown codes are appended to the file.
        /// </summary>
        public bool roamingchange = false;
        /// <summary>
        /// Full path of roaming.txt, assigned in the Load handler; the button and form-closed
        /// handlers read it, so they need Load to have run.
        /// </summary>
        public string roamingPath;
        readonly InvokeContainer invoker;
        public ModuleTreeItem treeNode { get; }
        public bool namevisible { get; set; } = true;

        protected ILogger<AgstRoamingSettings> logger { get; set; }

        protected AgstRoamingConfig config { get; set; }

        public BaseConfig MainConfig => config;
        public bool IsReadFromProfile { get; set; }
        readonly HashSet<int> validModes = new HashSet<int>();

        public int version { get; } = 1;

        LookUpEditWithHints.RepositoryItemLookUpEditHints rieLuOperators = new LookUpEditWithHints.RepositoryItemLookUpEditHints();

        /// <summary>
        /// Snapshots taken on a device read, compared by CheckingSettingsChanges and restored by
        /// EndCheckingBeforeWrongPassword.
        /// </summary>
        List<AgstPriority> _oldListPriority;
        List<AgstOperator> _oldListOperator;
        List<int> _oldSimSelectionMode;

        public AgstRoamingSettings(IAGDevice agDevice, ILogger<AgstRoamingSettings> baseLogger, AgstRoamingConfig config, InvokeContainer invoker, AppConfig appConfig) : base(agDevice, baseLogger, appConfig)
        {
            // The tree node id is the ControlId attribute value ("agst-roaming" here) or the type
            // name when the attribute is absent.
            InitializeComponent();
            this.logger = baseLogger;
            this.config = config;
            this.invoker = invoker;
            var ctrlIdAttr = GetType().GetCustomAttribute<ControlIdAttribute>();

            var id = ctrlIdAttr?.id ?? GetType().Name;
            treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstRoamingSettings_Tab,
                id = id,
                control = this
            };
            // Hands this control to the device as its roaming security checker, the object holding
            // the change check and the restore method below.
            agDevice.RoamingSecurityCheckerSetting = this;
        }

        /// <summary>
        /// Posts pending cell edits in both views to the bound objects before notifying, so
        /// listeners see the value just chosen rather than the old one.
        /// </summary>
        private void rieCbActions_EditValueChanged(object sender, EventArgs e)
        {
            gvRoaming.PostEditor();
            gvConfig.PostEditor();
            config.NotifyConfigChanged();
        }

        /// <summary>
        /// The final false marks a full read; GetStatusCommands passes true for the same call.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.Profile, false);
        }

        public void CloseControl()
        {
            
        }

        private void ButtonClick_Operator(object sender, ButtonPressedEventArgs e)
        {
        }

        private void Default_StyleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes the open editor first so an edit in progress does not overwrite the values about
        /// to be parsed.
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            gvConfig.CloseEditor();
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            rieSelectMode1.EditValue = config.sim1SelectMode;
            rieSelectMode2.EditValue = config.sim2SelectMode;
            rieSelectMode3.EditValue = config.sim3SelectMode;
            gcConfig.RefreshDataSource();
            gcRoaming.RefreshDataSource();



            // Only a device read refreshes the snapshot; a profile read clears the flag once and
            // keeps the previous snapshot, so the next change check still compares against device
            // values.
            if (IsReadFromProfile == false)
            {
                _oldListPriority = new List<AgstPriority>();
                foreach (var element in config.roamingPriority)
                {
                    // Clones rather than references, so later edits to the bound rows do not
                    // change the snapshot.
                    _oldListPriority.Add((AgstPriority)element.Clone());
                }

                _oldListOperator = new List<AgstOperator>();
                foreach (var element in config.roamingconf)
                {
                    _oldListOperator.Add((AgstOperator)element.Clone());
                }

                _oldSimSelectionMode = new List<int> { config.sim1SelectMode, config.sim2SelectMode, config.sim3SelectMode };
            }
            else
            {
                IsReadFromProfile = false;
            }
        }

        /// <summary>
        /// Commits cell edits still open in either grid so the write includes them; the result is
        /// always true.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            bool check = true;
            gvRoaming.PostEditor();
            gvConfig.PostEditor();
            return check;
        }

        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }


        //для регъстрации в DryIoc контейнере
        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            // Scoped reuse gives one AgstRoamingConfig per container scope, so the control and
            // anything else resolved in that scope share the same config.
            dc.Register<AgstRoamingConfig>(DryIoc.Reuse.Scoped);
        }


        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Profile, true);
        }


        /// <summary>
        /// Unlike ConfigReaded, this neither refreshes the grids nor takes a snapshot; it only
        /// updates the config and the three mode editors.
        /// </summary>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            rieSelectMode1.EditValue = config.sim1SelectMode;
            rieSelectMode2.EditValue = config.sim2SelectMode;
            rieSelectMode3.EditValue = config.sim3SelectMode;
        }


        /// <summary>
        /// Toggles between raw input, where operator columns lose their lookup so cells take plain
        /// codes and multi-cell selection allows pasting, and lookup input, which first registers
        /// any unknown codes typed in raw mode.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (namevisible)
            {
                (sender as SimpleButton).Text = ResourceTextUI.AgstRoamingSettings_simpleButton1_ButtionListInput;
                gcSim1Priority.ColumnEdit = null;
                gcSim2Priority.ColumnEdit = null;
                gcSim3Priority.ColumnEdit = null;
                gcSim1Home.ColumnEdit = null;
                gcSim2Home.ColumnEdit = null;
                gcSim3Home.ColumnEdit = null;
                gcForbiddenSim1.ColumnEdit = null;
                gcForbiddenSim2.ColumnEdit = null;
                gcForbiddenSim3.ColumnEdit = null;

                namevisible = false;

                gvRoaming.OptionsSelection.MultiSelect = true;
                gvConfig.OptionsSelection.MultiSelect = true;

            }
            else
            {
                (sender as SimpleButton).Text = ResourceTextUI.AgstRoamingSettings_simpleButton1_ButtionManualInput;

                // Both grids add into one list, and ForeachGrid checks that list, so a code found
                // in both grids is added only once.
                List<int> notHave = new List<int>();
                ForeachGrid(notHave, gvRoaming);
                ForeachGrid(notHave, gvConfig);

                if (notHave.Count > 0)
                {
                    // Each non-empty CRLF-separated line is expected as "code,name"; the first
                    // field goes through Convert.ToInt32.
                    var fileLines = File.ReadAllText(roamingPath).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                    string newConc = "";
                    // Sized for the file entries plus the new codes, e.g. 10 lines and 2 unknown
                    // codes give 12 slots before the blank item is prepended.
                    OperatorList = new LueDataType<int>[fileLines.Length + notHave.Count];
                    int i = 0;
                    foreach (var one in fileLines)
                    {
                        var parce = one.Split(',');
                        OperatorList[i] = new LueDataType<int>(Convert.ToInt32(parce[0]), parce[1]);
                        i++;
                    }

                    if (notHave.Count > 0)
                    {
                        foreach (var one in notHave)
                        {
                            // Each new code becomes its own name, e.g. 12345 appends
                            // "\r\n12345,12345"; the leading CRLF keeps it off the file's last
                            // line.
                            newConc += "\r\n" + one + "," + one;
                            OperatorList[i] = new LueDataType<int>(one, $"{one}");
                            i++;
                        }
                    }

                    File.AppendAllText(roamingPath, newConc);

                    // The rebuilt list shows the bare name field, while Load shows "name (code)"
                    // and Form2_Closed shows "code - name".
                    OperatorList = AddEmptyItemOperatorList();
                    rieLuOperators.DataSource = OperatorList;
                    roamingchange = false;
                }


                gcSim1Priority.ColumnEdit = rieLuOperators;
                gcSim2Priority.ColumnEdit = rieLuOperators;
                gcSim3Priority.ColumnEdit = rieLuOperators;
                gcSim1Home.ColumnEdit = rieLuOperators;
                gcSim2Home.ColumnEdit = rieLuOperators;
                gcSim3Home.ColumnEdit = rieLuOperators;
                gcForbiddenSim1.ColumnEdit = rieLuOperators;
                gcForbiddenSim2.ColumnEdit = rieLuOperators;
                gcForbiddenSim3.ColumnEdit = rieLuOperators;
                namevisible = true;

                gvRoaming.OptionsSelection.MultiSelect = false;
                gvConfig.OptionsSelection.MultiSelect = false;
            }
        }

        /// <summary>
        /// Collects codes used in the grid that the lookup list lacks, visiting every row and every
        /// column except one captioned "№", each cell cast to int.
        /// </summary>
        private void ForeachGrid(List<int> notHave, GridView grid)
        {
            for (int j = 0; j < grid.RowCount; j++)
            {
                foreach (GridColumn column in grid.Columns)
                {
                    if (column.Caption != "№")
                    {
                        int idForce = (int)grid.GetRowCellValue(j, column);
                        int mark = 0;

                        // mark counts matches in OperatorList and, once per OperatorList item,
                        // matches already in notHave; since OperatorList always holds at least the
                        // blank item after Load, any earlier match makes mark non-zero.
                        foreach (LueDataType<int> item in OperatorList)
                        {
                            if (item.id == idForce)
                            {
                                mark++;
                            }

                            foreach (int item2 in notHave)
                            {
                                if (item2 == idForce)
                                {
                                    mark++;
                                }
                            }
                        }

                        // Only non-zero codes whose decimal text is five characters are added:
                        // 12345 qualifies, 0 (the blank item) and 1234 do not.
                        if (mark == 0 && idForce != 0 && idForce.ToString().Length == 5)
                        {
                            notHave.Add(idForce);
                        }
                    }
                }
            }
        }

        private void AgstRoamingSettings_Load(object sender, EventArgs e)
        {
            // Builds the lookup from roaming.txt with text "name (code)", e.g. line "12345,Alpha"
            // gives code 12345 shown as "Alpha (12345)".
            roamingPath = Session.StoragePath.documentsDir + Path.DirectorySeparatorChar + "roaming.txt";

            var fileLines = File.ReadAllText(roamingPath).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            OperatorList = new LueDataType<int>[fileLines.Length];
            int i = 0;
            foreach (var one in fileLines)
            {
                var parce = one.Split(',');
                OperatorList[i] = new LueDataType<int>(Convert.ToInt32(parce[0]), parce[1] + " (" + parce[0] + ")");
                i++;
            }

            OperatorList = AddEmptyItemOperatorList();

            // One repository item serves all nine operator columns, so replacing its DataSource
            // later updates every column at once.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuOperators, OperatorList, rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged);
            LookUpEditExtention.InitLookUp(ref rieSelectMode1, EnumHelper.GetLueDataList<GsmSimSelectMode, int>(false).ToArray(), rieSelectMode1_EditValueChanged);
            LookUpEditExtention.InitLookUp(ref rieSelectMode2, EnumHelper.GetLueDataList<GsmSimSelectMode, int>(false).ToArray(), rieSelectMode2_EditValueChanged);
            LookUpEditExtention.InitLookUp(ref rieSelectMode3, EnumHelper.GetLueDataList<GsmSimSelectMode, int>(false).ToArray(), rieSelectMode3_EditValueChanged);

            // The grids bind straight to the config lists, so cell edits change the config objects
            // that ConfigReaded and the snapshot methods work on.
            gcRoaming.DataSource = config.roamingPriority;
            gcConfig.DataSource = config.roamingconf;

            // Cell selection is configured now but stays off until raw input mode turns
            // MultiSelect on.
            gvRoaming.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gvConfig.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;

            gvRoaming.OptionsSelection.MultiSelect = false;
            gvConfig.OptionsSelection.MultiSelect = false;

            // All three checkboxes share one handler, which tells them apart by Name.
            chkColSim1.CheckedChanged += ChkColSim1_CheckedChanged;
            chkColSim2.CheckedChanged += ChkColSim1_CheckedChanged;
            chkColSim3.CheckedChanged += ChkColSim1_CheckedChanged;

            // Dispose removes this subscription; the handler does nothing.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;


            gcSim1Priority.ColumnEdit = rieLuOperators;
            gcSim2Priority.ColumnEdit = rieLuOperators;
            gcSim3Priority.ColumnEdit = rieLuOperators;
            gcSim1Home.ColumnEdit = rieLuOperators;
            gcSim2Home.ColumnEdit = rieLuOperators;
            gcSim3Home.ColumnEdit = rieLuOperators;
            gcForbiddenSim1.ColumnEdit = rieLuOperators;
            gcForbiddenSim2.ColumnEdit = rieLuOperators;
            gcForbiddenSim3.ColumnEdit = rieLuOperators;

            gcForbiddenSim1.Visible = true;
            gcSim1Priority.Visible = true;
            gcSim1Home.Visible = true;

            gcForbiddenSim2.Visible = true;
            gcSim2Priority.Visible = true;
            gcSim2Home.Visible = true;

            gcForbiddenSim2.Visible = true;
            gcSim2Priority.Visible = true;
            gcSim3Home.Visible = true;

            // On devices other than cDevice350Conv3 the SIM3 columns, its checkbox column and its
            // mode row are hidden.
            if (!DevTypeIs(TypeDevevice.cDevice350Conv3))
            {
                gcForbiddenSim3.Visible = false;
                gcSim3Home.Visible = false;
                gcSim3Priority.Visible = false;
                tpSelectModeButtons.SetColumnVisible(chkColSim3, false);
                tpSelectMode.SetRowVisible(rieSelectMode3, false);
            }
            AuxiliaryUserControl.ControlExtention.SplitContainerExtention.AutoSizeSplitter(this, EventArgs.Empty);

        }

        /// <summary>
        /// Returns true at the first difference: each public property of each snapshot row is
        /// compared by ToString against the row at the same index, with two nulls counting as
        /// equal; e.g. 12345 against 12346 gives "12345" != "12346". Needs ConfigReaded to have
        /// taken a snapshot, and config lists at least as long as it.
        /// </summary>
        public bool CheckingSettingsChanges()
        {
            for (int i = 0; i < _oldListPriority.Count; i++)
            {
                foreach (var item in typeof(AgstPriority).GetProperties())
                {
                    var value1 = item.GetValue(config.roamingPriority[i]);
                    var value2 = item.GetValue(_oldListPriority[i]);
                    if (value1?.ToString() != value2?.ToString())
                    {
                        return true;
                    }
                }
            }

            for (int i = 0; i < _oldListOperator.Count; i++)
            {
                foreach (var item in typeof(AgstOperator).GetProperties())
                {
                    var value1 = item.GetValue(config.roamingconf[i]);
                    var value2 = item.GetValue(_oldListOperator[i]);
                    if (value1?.ToString() != value2?.ToString())
                    {
                        return true;
                    }
                }
            }

            if (config.sim1SelectMode != _oldSimSelectionMode[0] || config.sim2SelectMode != _oldSimSelectionMode[1] || config.sim3SelectMode != _oldSimSelectionMode[2])
            {
                return true;
            }

            return false;
        }
        public void EndCheckingBeforeWrongPassword()
        {
            // Assigns fresh clones so the snapshot itself stays untouched and can be restored
            // again; assumes the snapshot has at least as many rows as the config lists.
            for (int i = 0; i < config.roamingPriority.Count; i++)
            {
                config.roamingPriority[i] = (AgstPriority)_oldListPriority[i].Clone();
            }
            for (int i = 0; i < config.roamingconf.Count; i++)
            {
                config.roamingconf[i] = (AgstOperator)_oldListOperator[i].Clone();
            }
            config.sim1SelectMode = _oldSimSelectionMode[0];
            config.sim2SelectMode = _oldSimSelectionMode[1];
            config.sim3SelectMode = _oldSimSelectionMode[2];

            // After restoring, the config is notified, the mode editors get the old values and
            // both grids re-read their sources so the screen matches the restored state.
            config.NotifyConfigChanged();
            rieSelectMode1.EditValue = config.sim1SelectMode;
            rieSelectMode2.EditValue = config.sim2SelectMode;
            rieSelectMode3.EditValue = config.sim3SelectMode;
            gcConfig.RefreshDataSource();
            gcRoaming.RefreshDataSource();
        }

        /// <summary>
        /// Shows or hides the priority, home and forbidden columns of the SIM whose checkbox
        /// changed; unchecked hides all three.
        /// </summary>
        private void ChkColSim1_CheckedChanged(object sender, EventArgs e)
        {
            var CheckBox = sender as CheckEdit;
            if (CheckBox != null)
            {
                if (CheckBox.Name == chkColSim1.Name)
                {
                    if (!CheckBox.Checked)
                    {
                        gcForbiddenSim1.Visible = false;
                        gcSim1Priority.Visible = false;
                        gcSim1Home.Visible = false;
                    }
                    else
                    {
                        gcForbiddenSim1.Visible = true;
                        gcSim1Priority.Visible = true;
                        gcSim1Home.Visible = true;
                    }
                }

                if (CheckBox.Name == chkColSim2.Name)
                {
                    if (!CheckBox.Checked)
                    {
                        gcForbiddenSim2.Visible = false;
                        gcSim2Priority.Visible = false;
                        gcSim2Home.Visible = false;
                    }
                    else
                    {
                        gcForbiddenSim2.Visible = true;
                        gcSim2Priority.Visible = true;
                        gcSim2Home.Visible = true;
                    }
                }

                if (CheckBox.Name == chkColSim3.Name)
                {
                    if (!CheckBox.Checked)
                    {
                        gcForbiddenSim3.Visible = false;
                        gcSim3Priority.Visible = false;
                        gcSim3Home.Visible = false;
                    }
                    else
                    {
                        gcForbiddenSim3.Visible = true;
                        gcSim3Priority.Visible = true;
                        gcSim3Home.Visible = true;
                    }
                }
            }
        }
        private void rieSelectMode1_EditValueChanged(object sender, EventArgs e)
        {
            // The editor value is cast to int, which assumes the lookup holds an int value.
            config.sim1SelectMode = (int)(sender as LookUpEdit).EditValue;
            config.BaseConfig_PropertyChanged();
        }

        private void rieSelectMode2_EditValueChanged(object sender, EventArgs e)
        {
            config.sim2SelectMode = (int)(sender as LookUpEdit).EditValue;
            config.BaseConfig_PropertyChanged();
        }
        private void rieSelectMode3_EditValueChanged(object sender, EventArgs e)
        {
            config.sim3SelectMode = (int)(sender as LookUpEdit).EditValue;
            config.BaseConfig_PropertyChanged();
        }

        /// <summary>
        /// Opens the operator editor non-modally, owned by this control; the button stays disabled
        /// until Form2_Closed re-enables it, so only one editor is open from here.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            var form2 = new AgstRoamingOperatorSettings("roaming.txt", invoker)
            {
                Text = ResourceTextUI.AgstRoamingSettings_simpleButton2_Click_FormText
            };
            roamingchange = true;
            simpleButton2.Enabled = false;
            form2.FormClosed += new FormClosedEventHandler(Form2_Closed);
            form2.Show(this);
        }

        private void Form2_Closed(object sender, FormClosedEventArgs e)
        {
            // Re-reads the file the editor may have changed; items here read "code - name", e.g.
            // "12345 - Alpha".
            var fileLines = File.ReadAllText(roamingPath).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            OperatorList = new LueDataType<int>[fileLines.Length];
            int i = 0;

            foreach (var one in fileLines)
            {
                var parce = one.Split(',');
                OperatorList[i] = new LueDataType<int>(Convert.ToInt32(parce[0]), parce[0] + " - " + parce[1]);
                i++;
            }

            OperatorList = AddEmptyItemOperatorList();
            rieLuOperators.DataSource = OperatorList;
            gcConfig.Refresh();
            gcRoaming.Refresh();
            gcConfig.RefreshDataSource();
            gcRoaming.RefreshDataSource();
            simpleButton2.Enabled = true;
        }

        /// <summary>
        /// Inserts code 0 with empty text at the front, e.g. 3 entries become 4 with index 0 blank,
        /// letting a cell hold "no operator".
        /// </summary>
        private LueDataType<int>[] AddEmptyItemOperatorList()
        {
            var itemsOperatorList = OperatorList.ToList();
            itemsOperatorList.Insert(0, new LueDataType<int>(0, ""));
            return itemsOperatorList.ToArray();
        }

        /// <summary>
        /// Returns no hint text; its only effect is clearing roamingchange.
        /// </summary>
        private string rieLuSource_BeforeShowingTooltip(object sender, LookUpEditWithHints.BeforeShowHintEventArgs e)
        {

            if (roamingchange == true)
            {


                roamingchange = false;
            }

            return null;
        }

        private void gvConfig_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gcCFnmb)
            {
                // Numbers rows from one: row handle 0 shows "1", handle 4 shows "5".
                e.DisplayText = ((e.RowHandle + 1).ToString()) ?? "";
            }

            // Runs on every cell draw and sets both view captions to the current skin's window
            // text color, so captions follow skin changes.
            this.gvConfig.Appearance.ViewCaption.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(invoker.mainForm.LookAndFeel).Colors[DevExpress.Skins.CommonColors.WindowText];
            this.gvRoaming.Appearance.ViewCaption.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(invoker.mainForm.LookAndFeel).Colors[DevExpress.Skins.CommonColors.WindowText];
        }

        private void gvRoaming_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gcPRnmb)
            {
                // Same one-based row numbering as the config grid.
                e.DisplayText = ((e.RowHandle + 1).ToString()) ?? "";
            }
        }
    }
}
