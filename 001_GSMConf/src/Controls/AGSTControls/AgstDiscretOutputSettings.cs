/*
 * Shows the AGST module's discrete outputs as a DevExpress grid bound to config.outputs and edits
 * them in place. The constructor picks the mode lookup items from the module config version and
 * the device read type: older native modules get two character modes and lose the source and
 * coefficient columns. Cell drawing adds a colour icon to each of the first three rows, numbers
 * the rows and writes that number back into the data, and greys out the source column unless the
 * mode is 'F'. The IModuleControl methods hand read and write work to the config object, and
 * lookup edits post the value and then raise NotifyConfigChanged.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using DryIoc;
using Container = DryIoc.Container;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Extensions.Logging;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-discrete_outputs")]
    public partial class AgstDiscretOutputSettings : BaseControl, IModuleControl
    {
        /// <summary>
        /// The control's own version, passed to the UserControlOutput communication control in the
        /// constructor.
        /// </summary>
        public int version { get; } = 2;
        private readonly InvokeContainer invoker;
        /// <summary>
        /// Set once in the constructor; its version chooses between the legacy two-mode layout and
        /// the full layout.
        /// </summary>
        private readonly ConfigModule moduleConfig;
        public BaseConfig MainConfig { get { return config; } }
        /// <summary>
        /// Assigned only in the legacy branch of the constructor; it stays null otherwise.
        /// </summary>
        private readonly LueDataType<char>[] MoutList;
        public ModuleTreeItem treeNode { get; }

        protected ILogger<AgstDiscretOutputSettings> logger { get; set; }

        protected AgstDiscreteOutputsConfig config { get; set; }
        private AgstAdaptiveConfig adaptiveConf { get; set; }
        /// <summary>
        /// Characters used as mode values for the legacy mode list.
        /// </summary>
        private readonly HashSet<char> validModes = new();

        public AgstDiscretOutputSettings(IAGDevice agDevice, ILogger<AgstDiscretOutputSettings> logger, AgstDiscreteOutputsConfig config, AgstAdaptiveConfig adaptiveConf, InvokeContainer invoker, AppConfig appConfig)
            : base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.config = config;
            this.invoker = invoker;
            this.adaptiveConf = adaptiveConf;
            InitializeComponent();
            moduleConfig = GetModuleConfig();
            ControlIdAttribute ControlIdAttrib = this.GetType().GetCustomAttribute<ControlIdAttribute>();
            string id = ControlIdAttrib != null ? ControlIdAttrib.id : this.GetType().Name;
            treeNode = new ModuleTreeItem()
            {
                caption = ResourceTextUI.AgstDiscretOutputSettings_Tab,
                id = id,
                control = this
            };
            // Доступные варианты для дискретных выходов
            validModes.Add('0'); // Выключен
            validModes.Add('1'); // В активном состоянии
            var etv = validModes.GetEnumerator(); // Возможные состояния дискретных выходов
            // The lambda reads etv from the closure, so each call advances whatever enumerator etv
            // currently holds and returns its current element.
            Func<char> nextValidModeFunc = () => { etv.MoveNext(); return etv.Current; } ;
            // если старая то только две строчки
            if (moduleConfig.version < 2 && agDevice.DeviceReadType.Type == DeviceReadType.NativeDevice)
            {
                gcOutfsource.Visible = false;
                gcCoeff.Visible = false;
                // Reassigning the captured variable restarts enumeration, so the next two calls of
                // nextValidModeFunc return the first and second modes.
                etv = validModes.GetEnumerator();
                // лист для событий
                MoutList = new LueDataType<char>[] {
                new LueDataType<char>(nextValidModeFunc(), ResourceTextUI.AgstDiscretOutputSettings_AgstDiscretOutputSettings_Discret_Off),
                new LueDataType<char>(nextValidModeFunc(), ResourceTextUI.AgstDiscretOutputSettings_AgstDiscretOutputSettings_Discret_On) };

                // Binds the two legacy items; picking one raises rieCbActions_EditValueChanged.
                RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieMout, MoutList, null, rieCbActions_EditValueChanged);
            }
            else // или новая версия
            {
                // Newer layout: items come from the TypeOutput enum through EnumHelper.
                RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieMout, EnumHelper.GetLueDataList<TypeOutput, int>(ctrlOff: false, ctrlOn: false).ToArray(),
                                              null, rieCbActions_EditValueChanged);
            }

            // <---- for tooltip over column
            gcDiscrOutputs.ToolTipController = new ToolTipControllerCustom();
            // Supplies tooltip captions for the colour icon column.
            gcDiscrOutputs.ToolTipController.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(this.ToolTipController_GetActiveObjectInfo);
            // ---->
            RepositoryItemTextEdit mask_manual = new();
            mask_manual.Mask.MaskType = MaskType.RegEx;
            // Accepts digits with at most one '.' or ',' separator, so "1.5", "2," and ".5" match
            // and "1.2.3" does not.
            mask_manual.Mask.EditMask = "([0-9]*([.]?|[,]?)[0-9]*)";
            gcCoeff.ColumnEdit = mask_manual;
           // Only native devices register this control as an input control and add a
           // UserControlOutput to the communication session.
           if (agDevice.DeviceReadType.Type == DeviceReadType.NativeDevice) { agDevice.InputControlsList.Add(this);
             invoker.mainForm.ProfileManagerSession.CommunicationControlSession.AddCommunicationControls(agDevice, new UserControlOutput(agDevice, logger, config, invoker, appConfig, version, this)); }
        }

        private void rieCbActions_EditValueChanged(object sender, EventArgs e)
        {
            // Commits the edited cell into config.outputs first, so listeners of the change
            // notification see the new value.
            gvDiscrOutputs.PostEditor();
            config.NotifyConfigChanged();
        }

        private void AgstDiscretOutputSettings_Load(object sender, EventArgs e)
        {
            // Grid row handles map to indices in this list through GetDataSourceRowIndex.
            gcDiscrOutputs.DataSource = config.outputs;
            // The Universal configurator hides the numbering column.
            if (Session.ApplicationParameter.TypeConfigurator == TypeConf.Universal)
                gcNmb.Visible = false;
            // инит RepositoryItemLookup уровней адаптивного воздействия
            var v1 = new List<LueDataType<int>>(adaptiveConf?.LevelListParam);
            // Sorting by id lists the adaptive levels in ascending order in the source lookup.
            var v2 = v1.OrderBy(p => p.id);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuOUTFSOURCE, v2.ToArray(), null, rieCbActions_EditValueChanged);
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == cntrColumn) // выводим рисунок круга, соответствующего логическому условию
            {
                // The draw handler receives a visible row handle, while GetColorName and
                // config.outputs need the data-source index.
                var row_index = gvDiscrOutputs.GetDataSourceRowIndex(e.RowHandle); // Получаем актуальный индекс строки для списка this.config.outputs
                // Index 0 gives "grey", 1 gives "orange", 2 gives "green-red"; any later row gets
                // null and no icon.
                string colorName = GetColorName(row_index, true);
                if (!string.IsNullOrEmpty(colorName))
                {
                    Size DStoSize = new(32, 18); 
                    // The 32x18 icon is centred horizontally and placed 2 px below the cell top;
                    // with X = 100 and width 60 it is drawn at 100 + (60 - 32) / 2 = 114.
                    e.Cache.DrawImage(invoker.mainForm.svgToolIcons.GetImage(colorName: colorName, finalSize: DStoSize), (e.Bounds.X + (e.Bounds.Width - DStoSize.Width) / 2), (e.Bounds.Y + 2));
                    config.NotifyConfigChanged();
                    gvDiscrOutputs.PostEditor(); // Перезапись состояния ячейки в DataSorce
                }
            }
            if (e.Column == gcNmb) //  нумеруем строки
            {          
                // Handle 0 shows "1". The number is written into nmb only when it differs, so rows
                // that are already numbered stay untouched.
                e.DisplayText = (e.RowHandle + 1).ToString();
                if (config.outputs[this.gvDiscrOutputs.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText)
                    config.outputs[this.gvDiscrOutputs.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
            }
            if (e.Column == gcOutfsource)
            {
                var row = this.config.outputs[this.gvDiscrOutputs.GetDataSourceRowIndex(e.RowHandle)];
                // Normal text colour only in 'F' mode, matching gvDiscrOutputs_ShowingEditor,
                // which blocks editing this column otherwise.
                if(row.mout=='F') e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.WindowText;
                else e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;
            }
        }
        private void ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != gcDiscrOutputs) return;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gvDiscrOutputs.CalcHitInfo(e.ControlMousePosition);
            // Only data-row cells of the icon column get a tooltip; headers and other columns
            // return with no tooltip.
            if (!info.InRow)    return;
            if (info.Column == null) return;
            if (!info.Column.Equals(cntrColumn))    return;

            SuperToolTipSetupArgs args = new();
            args.Title.Text = string.Empty;
            var row_index = gvDiscrOutputs.GetDataSourceRowIndex(info.RowHandle);
            // Passing false returns the localized caption rather than the icon name.
            args.Contents.Text = this.GetColorName(row_index, false);

            e.Info = new ToolTipControlInfo();
            // Combining hit test and row handle gives each row's cell its own identity, so moving
            // to another row's icon produces a new tooltip.
            e.Info.Object =info.HitTest.ToString() + info.RowHandle.ToString();
            e.Info.ToolTipType = ToolTipType.SuperTip;
            e.Info.SuperTip = new SuperToolTip();
            e.Info.SuperTip.Setup(args);
        }
        #region IModuleControl

        /// <summary>
        /// Passes whether the control is loaded and whether the source is a .dat file on to the
        /// config's command builder.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // новое устройство надо всегда получать полную конфигурацию
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.ReadDatFile, false);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Replies are parsed before the notification and refresh, so both work on the new
            // values; configReaded is set only once this has finished.
            config.ParseCommandReplies(commands, false); // передаём ответы 
            config.NotifyConfigChanged(); // Обновляем ConfigChanged
            gcDiscrOutputs.RefreshDataSource(); // Обновить DataSource, что-бы не перезагружать конфигурацию
            invoker.mainForm.cbDevices.Focus(); // Переставляем фокус на другой элемент для того-бы обновить рисунки
            config.configReaded = true;
        }

        /// <summary>
        /// Never blocks writing; it only flushes the active cell editor.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            bool result = true;
            gvDiscrOutputs.PostEditor();  // Перед записью всех данных переносим их из ячеек в DataSource
            return result;
        }

        public void CloseControl()
        {
            // nothing
        }

        public void BeforeControlShow()
        {
        }

        /// <summary>
        /// Fetches the module config again on each call, rather than using the one cached in the
        /// constructor.
        /// </summary>
        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile) => config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        public IEnumerable<CommandEntry> GetDifferentConfig() => throw new NotImplementedException();

        #endregion IModuleControl
        public static void RegisterInterfaces(Container dc)
        {
            // Scoped reuse gives one config instance per resolution scope.
            dc.Register<AgstDiscreteOutputsConfig>(Reuse.Scoped);
        }

        /// <summary>
        /// Maps a row index to either an icon name or a caption, chosen by isPictureName; rows from
        /// the fourth on return null for both.
        /// </summary>
        private string GetColorName(int row_index, bool isPictureName)
        {
            string colorName = null;
            string caption = null;
            var colorIndex = row_index + 1;
            if (colorIndex == 1) { colorName = "grey"; caption = GlobalText.Grey; }
            else if (colorIndex == 2) { colorName = "orange"; caption = GlobalText.Orange; }
            else if (colorIndex == 3) { colorName = "green-red"; caption = ResourceTextUI.AgstDiscretOutputSettings_GetColorName_GreenRed; }
            if (!isPictureName) return caption; else return colorName;
        }

        private void gvDiscrOutputs_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Only the source column is restricted: its editor opens when the row's mode is 'F'
            // and is cancelled for any other mode.
            if (gvDiscrOutputs.FocusedColumn== gcOutfsource)
            {
                var row_index = gvDiscrOutputs.FocusedRowHandle;
                AgstDiscrOutput row = this.config.outputs[this.gvDiscrOutputs.GetDataSourceRowIndex(row_index)];
                if (row.mout == 'F') e.Cancel = false;
                else e.Cancel = true;
            }
            
        }

        private void gcDiscrOutputs_Load(object sender, EventArgs e)
        {
            // Turns off the multi-row selection enabled in the designer once the grid has loaded.
            gvDiscrOutputs.OptionsSelection.MultiSelect = false;
        }

        private void gcDiscrOutputs_Click(object sender, EventArgs e)
        {
            gvDiscrOutputs.ClearSelection();
            // Row handle 1 is the second visible row.
            gvDiscrOutputs.SelectRow(1);
        }
    }
}
