/*
 * Edits the per-bus CAN settings in config.CANBuses and polls the device's CAN buffer into a
 * second grid. Polling uses two WinForms timers. timerSendCommands stops itself on each tick and
 * sends a batch of GCANBUFFER requests. ParseResultCAN then feeds the replies into config, appends
 * any new parts to _bufferDS, and restarts the send timer only while timerUpdateDatasource is
 * still running. timerUpdateDatasource repaints the buffer grid every second and passes the
 * selected bytes to canParseUserControl1. Mode changes park and restore bus settings through
 * tmpCANConfigs, which ConfigReaded must fill first. Buffer rows can be copied into free
 * generic-parameter slots, and BeforeWriteConfig checks baudrates before a write.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using Microsoft.Extensions.Logging;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.Utils;
using LookUpEditWithHints;
using DevExpress.Utils.Menu;

using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using GSMConf.FormHelper.EnumExpansion;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using Microsoft.Extensions.Logging.Abstractions;
using ImTools;
using GSMConf.CustomControl;
using DevExpress.Utils.Extensions;

namespace GSMConf.Controls.AGSTControls
{
    [ControlIdAttribute("agst-can")]
    public partial class AgstCanSettings : BaseControl, IModuleControl
    {
        /// <summary>
        /// Returns the same AgstCanConfig instance held in config, typed as its base class.
        /// </summary>
        public BaseConfig MainConfig => config;
        public ModuleTreeItem treeNode { get; }

        protected ILogger<AgstCanSettings> logger { get; set; }

        public AgstCanConfig config { get; set; }
        public AgstCanGenericConf genericConf { get; set; }
        public AgstCanLevelConf levelConf { get; set; }
        public AgstCanDiscrConf discrConf { get; set; }
        public AgstCanLongParamsConf longConf { get; set; }
        public AgstCanReqConfig reqConf { get; set; }
        public AgstCanDBConf configDb { get; set; }
        public int version { get; } = 3;

        /// <summary>
        /// Holds one parked copy of each bus's settings, index-aligned with config.CANBuses.
        /// ConfigReaded rebuilds it. rieLuMode_EditValueChanged indexes it by bus position and does
        /// nothing while it is empty.
        /// </summary>
        readonly List<AgstCanBusConfig> tmpCANConfigs = new List<AgstCanBusConfig>();
        /// <summary>
        /// Flipped at the end of every btnStartReadingCanBuffer_Click, so it decides whether the
        /// next click starts or stops polling.
        /// </summary>
        internal bool _isStarted;
        /// <summary>
        /// Data source of the buffer grid. ParseResultCAN only appends to it, matching config.Parts
        /// by position. btnClear_Click empties both lists together.
        /// </summary>
        public readonly List<CanBufferPart> _bufferDS = new List<CanBufferPart>();
        private readonly InvokeContainer invoker;
        /// <summary>
        /// Popup opened by the row button in the buffer grid. It holds the same two items that
        /// gvCANBuffer_PopupMenuShowing puts into the right-click menu.
        /// </summary>
        private readonly DXPopupMenu menu = new DXPopupMenu();
        /// <summary>
        /// Created in AgstCanSettings_Load, so they are null until the control has loaded.
        /// </summary>
        private DXMenuItem sendToGenericLevel;
        private DXMenuItem sendToGenericDiscr;
        /// <summary>
        /// Ticks every 1000 ms. While it is enabled, ParseResultCAN keeps rescheduling the send
        /// timer.
        /// </summary>
        public System.Windows.Forms.Timer timerUpdateDatasource { get; set; } = new System.Windows.Forms.Timer();
        /// <summary>
        /// Ticks after 5 ms. Its handler stops it at once, so it acts as a one-shot delay before
        /// each batch.
        /// </summary>
        public System.Windows.Forms.Timer timerSendCommands { get; set; } = new System.Windows.Forms.Timer();

        public AgstCanSettings(
                //Dependency from DryIoc.Container
                IAGDevice agDevice,
                ILogger<AgstCanSettings> logger,
                AgstCanConfig config,
                AgstCanDBConf configDb,
                AgstCanGenericConf genericConf,
                AgstCanLevelConf levelConf,
                AgstCanDiscrConf discrConf,
                AgstCanLongParamsConf longConf,
                AgstCanReqConfig reqConf,
                InvokeContainer invoker,
                AppConfig appConfig
                ) : base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.config = config;
            this.invoker = invoker;
            this.genericConf = genericConf;
            this.levelConf = levelConf;
            this.discrConf = discrConf;
            this.longConf = longConf;
            this.reqConf = reqConf;
            this.configDb = configDb;
            // InitializeComponent has to run before any of the following lines touch the
            // designer's controls, such as rieLuMode or gcCAN.
            InitializeComponent();
            ControlIdAttribute attr = (ControlIdAttribute)Attribute.GetCustomAttribute(this.GetType(), typeof(ControlIdAttribute));
            // Takes the tree id from ControlIdAttribute ("agst-can") and falls back to the type
            // name when the attribute is absent.
            string id = attr != null ? attr.id : this.GetType().Name;
            treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstCanSettings_Tab,
                id = id,
                control = this
            };
            var ds = new List<LueDataType<string>>();
            // Modes "N" and "A" are always offered. Mode "I" is added only when the module config
            // version is 3 or higher.
            ds = ds = new List<LueDataType<string>>()
            {
                new LueDataType<string> ("N", ResourceTextUI.AgstCanSettings_CanMode_Off, ResourceTextUI.AgstCanSettings_CanMode_Off_ToolTip, true),
                new LueDataType<string>("A", ResourceTextUI.AgstCanSettings_CanMode_Defualt, ResourceTextUI.AgstCanSettings_CanMode_Defualt_ToolTip, true)
            };

            if (GetModuleConfig().version >= 3)
            {
                ds.Add(new LueDataType<string>("I", ResourceTextUI.AgstCanSettings_CanMode_Traffic, ResourceTextUI.AgstCanSettings_CanMode_Traffic_ToolTip, true));
            }

            rieLuMode.DataSource = ds.ToArray();
            // Sets the drop-down height to the item count, so two or three rows show without
            // scrolling.
            rieLuMode.DropDownRows = ds.Count;
            // Replaces the designer's tooltip controller with a new one. Its GetActiveObjectInfo
            // handler supplies the colour names for the two colour columns.
            gcCAN.ToolTipController = new ToolTipControllerCustom();
            gcCAN.ToolTipController.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(Controller_GetActiveObjectInfo);
            // Fills the bus-number lookup of the buffer grid from the CanType enum and hooks
            // rieCbActions_EditValueChanged to it.
            RepositoryItemLookUpEditHintsExtention.
                InitRepositoryLookUp(
                    ref rieTypeCan,
                    EnumHelper.GetLueDataList<CanType, int>(false, false).ToArray(),
                    null,
                    rieCbActions_EditValueChanged);
            // Registers this control on the device as its CanControl.
            agDevice.CanControl = this;

            timerSendCommands.Tick += TimerSendCommands;
            timerSendCommands.Interval = 5;
            timerUpdateDatasource.Tick += TimerUpdateDataSource_Tick;
            timerUpdateDatasource.Interval = 1000;

            // Hands both timers to the device's timersNeedOf list, each paired with false.
            agDevice.timersNeedOf.Add(Tuple.Create(false, (System.Windows.Forms.Timer)timerSendCommands));
            agDevice.timersNeedOf.Add(Tuple.Create(false, (System.Windows.Forms.Timer)timerUpdateDatasource));
            canParseUserControl1.Inicilize(appConfig);
        }

        public override void LargeFontChanged(bool isLarge)
        {
            roundPanel1.MaximumSize = isLarge ? new Size(roundPanel1.Width, 86) : new Size(roundPanel1.Width, 79);
            roundPanel1.MaximumSize = new Size(0, this.MaximumSize.Height);
        }

        private void TimerSendCommands(object sender, EventArgs e)
        {

            // Stops first so that no second batch is queued while this one is in flight.
            // ParseResultCAN decides whether to start it again.
            timerSendCommands.Stop();
            var commands = new List<CommandEntry>();
            // Builds 80 identical GCANBUFFER requests and sends them as one MultiCommandTaskEntry.
            for (int i = 0; i < 80; i++)
            {
                commands.Add(new CommandEntry() { command = "GCANBUFFER", time = DateTime.Now });
            }
            var tasks = new List<MultiCommandTaskEntry>() { new MultiCommandTaskEntry() { commands = commands } };
            var source = new System.Threading.CancellationTokenSource();
            source = new System.Threading.CancellationTokenSource();
            // ParseResultCAN is called when the batch completes. Progress is reported through the
            // main form's OnProgressInvoke.
            agDevice.chat.ProcessControlTasks(tasks, source.Token, new(nameof(TimerSendCommands)), ParseResultCAN, invoker.mainForm.OnProgressInvoke);
        }

        /// <summary>
        /// Does not consult taskStatus. Each command with a non-empty reply is passed to
        /// config.GetCanBuffer, which fills config.Parts.
        /// </summary>
        private void ParseResultCAN(bool taskStatus, List<MultiCommandTaskEntry> tasks)
        {
            
            
            tasks.ForEach(c =>
            {
                c.commands.ForEach(command =>
                {
                    if (!string.IsNullOrEmpty(command?.reply?.reply))
                    {
                        config.GetCanBuffer(2, command.reply, CommandWorkActions.Read);
                    }
                });
            });
            // The sync is positional: the first _bufferDS.Count values of config.Parts are taken
            // as already shown. For example, with 10 rows shown and 13 parts, items 10, 11 and 12
            // are appended.
            int i = _bufferDS.Count == 0 ? 0 : _bufferDS.Count;
            if (i < config.Parts.Values.Count)
            {
                List<CanBufferPart> canBufferPart = config.Parts.Values.ToList();
                for (int j = i; j < canBufferPart.Count; j++)
                {
                    _bufferDS.Add(canBufferPart[j]);
                }
            }
            // Stopping polling disables timerUpdateDatasource. The loop then ends after the batch
            // in flight, because the send timer is not restarted.
            if (timerUpdateDatasource.Enabled)
            {
                timerSendCommands.Start();
            }
        }

        private void TimerUpdateDataSource_Tick(object sender, EventArgs e)
        {
            // RefreshDataSource makes the grid pick up rows appended to _bufferDS since the last
            // tick.
            gcCANBuffer.RefreshDataSource();
            if (gvCANBuffer.RowCount > 0)
            {
                // The Parse button and the auto-filter row appear once there is at least one row.
                // btnClear_Click hides them again.
                btnParse.Visible = true;
                gvCANBuffer.OptionsView.ShowAutoFilterRow = true;
                // Selected bytes are gathered only while the parse panel row is visible.
                if (tpMain.IsRowVisible(canParseUserControl1))
                {
                    var selectedCell = gvCANBuffer.GetSelectedCells();
                    List<string> values = new List<string>();
                    List<string> data = new List<string>();
                    // Takes 1 to 4 selected cells. Only columns with AbsoluteIndex 2 to 10 (Data
                    // and Data1 to Data8) count. Each cell's text goes into data and each of its
                    // characters into values; a cell "1A" adds "1A" and then "1", "A". Cells
                    // outside those columns add nothing, so both lists can reach SetData empty.
                    if (selectedCell.Length > 0 && selectedCell.Length < 5)
                    {
                        selectedCell.ForEach((cell) =>
                        {
                            if (cell.Column.AbsoluteIndex > 1 && cell.Column.AbsoluteIndex < 11)
                            {
                                var row = gvCANBuffer.GetRowCellValue(cell.RowHandle, cell.Column).ToString();
                                data.Add(row);
                                row.ForEach(f => { values.Add(f.ToString()); });
                            }
                        });
                    }
                    else
                    {
                        // No selection, or 5 or more cells, sends the default "FF" byte instead.
                        values.Add("F");
                        values.Add("F");
                        data.Add("FF");
                    }
                    canParseUserControl1.SetData(values, data);
                }
            }
        }

        private void rieCbActions_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor commits the lookup value to the bound row before config reports the
            // change.
            gvCANBuffer.PostEditor();
            config.NotifyConfigChanged();
        }

        private void AgstCanSettings_Load(object sender, EventArgs e)
        {
            // These strings fill the baudrate combo. BeforeWriteConfig still accepts any integer
            // from 1000 to 1000000 for mode "A".
            var bounds = new List<string> { "33333", "50000", "83333", "100000", "125000", "250000", "500000", "1000000" };
            cmbBaudrate.FillingItems(bounds);
            gcCAN.DataSource = config.CANBuses;
            gcCANBuffer.DataSource = _bufferDS;

            // The buffer grid and its buttons stay disabled unless the device is read as a
            // RemoteDevice.
            if (agDevice.DeviceReadType.Type != DeviceReadType.RemoteDevice)
            {
                roundPanel2.Enabled = false;
                tpButtons.Enabled = false;
            }
            tpMain.SetRowVisible(canParseUserControl1, false);
            // The timestamp column is shown only for module config version 2 or higher.
            gcTimeStamp.Visible = GetModuleConfig().version >= 2;
            gcCAN.RefreshDataSource();

            //Context MENU
            this.gcCANBuffer.ContextMenu = new ContextMenu();

            // Both items call SendToGeneric and differ only in the generic parameter type they
            // assign.
            sendToGenericLevel = new DXMenuItem(ResourceTextUI.AgstCanSettings_ContextMenu_MoveToLevel, (s, arg) => { SendToGeneric(CanGenericParamTypes.GENERIC_CAN_TYPE_LEVEL); });
            sendToGenericDiscr = new DXMenuItem(ResourceTextUI.AgstCanSettings_ContextMenu_MoveToDiscret, (s, arg) => { SendToGeneric(CanGenericParamTypes.GENERIC_CAN_TYPE_DISCRETE); });
            this.menu.Items.Add(sendToGenericLevel);
            this.menu.Items.Add(sendToGenericDiscr);

            // The label shows the same tooltip as the period text box.
            lcCanPeriod.ToolTip = teCanPeriod.ToolTip;
        }
        /// <summary>
        /// Takes the selected rows, or the focused row if none is selected. For each CanBufferPart
        /// it fills the first generic parameter whose idKeyString equals the "off" caption. The
        /// message id is parsed as hex, so "1A3" becomes 419, and the bus mask is taken from
        /// BusNum. It then focuses the indexes it filled in the AgstCanGenericSettings grid. When
        /// no slot is free it logs a warning for that row.
        /// </summary>
        private void SendToGeneric(CanGenericParamTypes type)
        {
            try
            {
                var rowsSelected = gvCANBuffer.GetSelectedRows();
                List<int> addedRows = new List<int>();
                if (rowsSelected.Length == 0)
                {
                    rowsSelected = new int[] { gvCANBuffer.FocusedRowHandle };
                }
                foreach (var indexRow in rowsSelected)
                {
                    var row = gvCANBuffer.GetRow(indexRow) as CanBufferPart;
                    // A focused handle that is not a data row yields null here and is skipped.
                    if (row != null)
                    {
                        var notFilled = genericConf.genericParams.FirstOrDefault(f => { return f.idKeyString == ResourceTextUI.CanIdConf_IdTypeOff; });
                        if (notFilled != null)
                        {
                            addedRows.Add(genericConf.genericParams.IndexOf(f => f.idKeyString == ResourceTextUI.CanIdConf_IdTypeOff));
                            notFilled.idConf = new CanIdConf();
                            notFilled.idConf.SetDefVals();
                            notFilled.idConf.idType = row.TypeID;
                            notFilled.idConf.idVal = uint.Parse(row.MessageID, System.Globalization.NumberStyles.HexNumber);
                            notFilled.idConf.IdMaskSetDefault();
                            notFilled.canBusMask = row.BusNum;
                            notFilled.type = type;
                        }
                        else
                        {
                            logger.LogWarning(ResourceTextUI.AgstCanSettings_SendToGeneric_NoAvailableCells, row.MessageID);
                        }
                    }
                }
                GroupControlExtention.SetFocusInFormRowInAllGridFromOtherModule<AgstCanGenericSettings>(this, agDevice, 0, addedRows.ToArray());
            }
            catch (Exception ex)
            {
                // An exception, such as a MessageID that is not hex, also skips the focus jump.
                // Slots filled before the failure keep their values.
                logger.LogWarning(ResourceTextUI.AgstCanSettings_SendToGeneric_Exception, ex.Message);
                logger.LogDebug(ex, "Ошибка при отправке запроса в произвольные параметры");
            }
        }
        private void gvCANBuffer_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                // Group and filter rows have negative handles and keep the default menu. Data rows
                // get only the two send items.
                if (e.HitInfo.RowHandle >= 0 && e.Menu != null)
                {
                    e.Menu.Items.Clear();
                    e.Menu.Items.Add(sendToGenericLevel);
                    e.Menu.Items.Add(sendToGenericDiscr);
                }
            }
            catch { }
        }
        /// <summary>
        /// In the number column, each bus is shown with its 1-based visible row position, and that
        /// text is written back to nmb when it differs. The colour columns draw a 32×18 icon chosen
        /// by GetColorNameH or GetColorNameL. Only buses numbered "1" or "2" get one.
        /// </summary>
        private void gvCAN_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = e.Column;
            if (column.FieldName == "nmb")
            {
                e.DisplayText = (e.RowHandle + 1).ToString();
                if (config.CANBuses[gvCAN.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText)
                {
                    config.CANBuses[gvCAN.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
                }
            }
            else if (column == gcColorH)
            {
                var result = GetColorNameH(gvCAN.GetDataSourceRowIndex(e.RowHandle), true);
                if (!string.IsNullOrEmpty(result))
                {
                    e.Cache.DrawImage(invoker.mainForm.svgToolIcons.GetImage(result, new Size(32, 18)), e.Bounds.X, e.Bounds.Y);
                    // Every paint of a colour cell with an icon also calls NotifyConfigChanged and
                    // PostEditor.
                    config.NotifyConfigChanged();
                    gvCAN.PostEditor();
                }
            }
            else if (column == gcColorL)
            {
                var result = GetColorNameL(gvCAN.GetDataSourceRowIndex(e.RowHandle), true);
                if (!string.IsNullOrEmpty(result))
                {
                    e.Cache.DrawImage(invoker.mainForm.svgToolIcons.GetImage(result, new Size(32, 18)), e.Bounds.X, e.Bounds.Y);
                    config.NotifyConfigChanged();
                    gvCAN.PostEditor();
                }
            }
        }

        /// <summary>
        /// Supplies tooltips only for gcCAN cells inside a data row in one of the two colour
        /// columns. Every other hit returns without setting e.Info, so no tooltip appears.
        /// </summary>
        private void Controller_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != gcCAN)
            { return; }

            var hitInfo = gvCAN.CalcHitInfo(e.ControlMousePosition);

            if (!hitInfo.InRow)
            { return; }

            if (hitInfo.Column == null)
            { return; }
            string text = null;
            int rowIndex = gvCAN.GetDataSourceRowIndex(hitInfo.RowHandle);
            if (hitInfo.Column == gcColorH)
            {
                text = GetColorNameH(rowIndex, false);
            }
            else if (hitInfo.Column == gcColorL)
            {
                text = GetColorNameL(rowIndex, false);
            }
            else
            {
                return;
            }
            SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
            args.Title.Text = string.Empty;
            args.Contents.Text = text;

            e.Info = new ToolTipControlInfo();
            // The key joins the hit type and row handle, so moving to another row counts as a new
            // tooltip object.
            e.Info.Object = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
            e.Info.ToolTipType = ToolTipType.SuperTip;
            e.Info.SuperTip = new SuperToolTip();
            e.Info.SuperTip.Setup(args);
        }

        /// <summary>
        /// IsGray is cleared when canPeriod parses to a value above 0 and set when it parses to 0
        /// or less. A non-numeric period leaves IsGray untouched. Separately, the baudrate cell is
        /// disabled for buses in mode "P" and enabled otherwise.
        /// </summary>
        private void gvCAN_CheckRowEnabled(object sender, RowEnabledEventArgs e)
        {
            int dataRowHandle = gvCAN.GetDataSourceRowIndex(e.RowHandle);
            int canPeriod;
            if (int.TryParse(config.canPeriod, out canPeriod))
            {
                if (canPeriod > 0)
                {
                    e.IsGray = false;
                }
                else
                {
                    e.IsGray = true;
                }
            }
            if (e.Column == gcBaudrate)
            {
                if (dataRowHandle >= 0 && config.CANBuses[dataRowHandle].mode == "P")
                {
                    e.Enabled = false;
                    return;
                }
                e.Enabled = true;
            }
        }

        /// <summary>
        /// Tracks each bus's last mode in tmpCANConfigs[i].mode. Leaving "A" parks the bus settings
        /// and clears the row. Entering "A" copies them back. For example, a bus at 500000 switched
        /// from "A" to "N" is emptied, and switching back restores 500000. BeforeControlShow calls
        /// this with null arguments.
        /// </summary>
        private void rieLuMode_EditValueChanged(object sender, EventArgs e)
        {
            gvCAN.PostEditor();
            if (config.CANBuses?.Count > 0)
            {
                if (tmpCANConfigs?.Count > 0)
                {
                    for (int i = 0; i < config.CANBuses?.Count; i++)
                    {
                        // Mode "I" forces 125000 baud and active, and is recorded as "A". A later
                        // switch to another mode therefore parks these values.
                        if (config.CANBuses[i].mode == "I")
                        {
                            config.CANBuses[i].baudrate = "125000";
                            config.CANBuses[i].isActive = true;
                            tmpCANConfigs[i].mode = "A";
                            continue;
                        }
                        if (config.CANBuses[i].mode != "A" && tmpCANConfigs[i].mode == "A")
                        {
                            // смена с A или I на не А значит сохранили параметры и очистили
                            config.CANBuses[i].CustomCopyTo(tmpCANConfigs[i]);
                            config.CANBuses[i].CustomSetEmpty();
                        }
                        else if (config.CANBuses[i].mode == "A" && tmpCANConfigs[i].mode != "A")
                        {
                            // из не А в А значит возвращаем и очищаем временную переменную
                            tmpCANConfigs[i].CustomCopyTo(config.CANBuses[i]);
                            config.CANBuses[i].mode = "A";
                            tmpCANConfigs[i].mode = "A";
                        }
                    }
                }
            }
            gcCAN.RefreshDataSource();
        }

        /// <summary>
        /// The OBD2 and J1939 columns share this button editor, so the focused column selects the
        /// action. OBD2 applies config.SetOBD2Settings. It then calls a public btnObd2_Click by
        /// reflection on every module whose id contains "agst-can", passing the visible row handle
        /// plus 1. Modules without the method are skipped.
        /// </summary>
        private void rieButtonJ1939_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (gvCAN.FocusedColumn == gcObd2)
            {
                config.SetOBD2Settings(gvCAN.FocusedRowHandle);
                foreach (ModuleTreeItem viewInfoMt in agDevice.viewInfo.moduleTree)
                {
                    if (viewInfoMt.id.Contains("agst-can"))
                    {
                        viewInfoMt.control.GetType().GetMethod("btnObd2_Click")?.Invoke(viewInfoMt.control, new object[] { gvCAN.FocusedRowHandle + 1, null });
                    }
                }
            }
            else
            {
                // The J1939 branch sets 250000 baud on the focused data row. It then calls
                // SetJ1939_Click, or else buttonSetAutoFilters_Click, on each "agst-can" module
                // that has either method.
                var value = gvCAN.GetFocusedDataSourceRowIndex();
                config.CANBuses[value].baudrate = "250000";

                foreach (ModuleTreeItem viewInfoMt in agDevice.viewInfo.moduleTree)
                {
                    if (viewInfoMt.id.Contains("agst-can"))
                    {
                        MethodInfo mInfo = viewInfoMt.control.GetType().GetMethod("SetJ1939_Click") ?? viewInfoMt.control.GetType().GetMethod("buttonSetAutoFilters_Click");
                        if (mInfo is null) continue;
                        mInfo.Invoke(viewInfoMt.control, new object[] { sender, null });
                    }
                }
                logger.LogInformation(ResourceTextUI.AgstCanSettings_rieButtonJ1939_ButtonClick_successfully);
            }
            // Rebinds the period text box to config.canPeriod after either action.
            teCanPeriod.SetDataSource(config, nameof(config.canPeriod));
            gvCAN.PostEditor();
            gvCAN.RefreshData();
        }

        private void rieCeIsActive_EditValueChanged(object sender, EventArgs e)
        {
            // Posts at once, so the bound flag changes on click rather than when the cell loses
            // focus.
            gvCAN.PostEditor();
        }

        public void btnStartReadingCanBuffer_Click(object sender, EventArgs e)
        {
            if (_isStarted)
            {
                btnStartReadingCanBuffer.Text = ResourceTextUI.AgstCanSettings_btnStartReadingCanBuffer_Click_ButtonStartReading_Start;
                // Stopping disables timerUpdateDatasource. The batch in flight then completes
                // without scheduling another.
                RestartUpdateControlStatus();
                progressAnimation.Visible = false;
                timerUpdateDatasource.Stop();
                timerSendCommands.Stop();
            }
            else
            {
                btnStartReadingCanBuffer.Text = ResourceTextUI.AgstCanSettings_btnStartReadingCanBuffer_Click_ButtonStartReading_Stop;
                StartUpdateControlStatus();
                progressAnimation.Visible = true;
                timerUpdateDatasource.Start();
                timerSendCommands.Start();
            }
            _isStarted = !_isStarted;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Both lists are cleared together, so the positional sync in ParseResultCAN starts
            // again from index 0.
            _bufferDS.Clear();
            config.Parts.Clear();
            gcCANBuffer.RefreshDataSource();
            gvCANBuffer.ActiveFilter.Clear();
            btnParse.Visible = false;
            gvCANBuffer.OptionsView.ShowAutoFilterRow = false;
        }

        private void gvCANBuffer_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var row = gvCANBuffer.GetRow(e.RowHandle) as CanBufferPart;
            if (row == null)
            {
                return;
            }
            // Columns Data1 to Data8 map to byte indexes 0 to 7 in DataWasChange.
            if (e.Column == colData1)
            {
                e.Appearance.ForeColor = GetColor(row, 0);
            }
            else if (e.Column == colData2)
            {
                e.Appearance.ForeColor = GetColor(row, 1);
            }
            else if (e.Column == colData3)
            {
                e.Appearance.ForeColor = GetColor(row, 2);
            }
            else if (e.Column == colData4)
            {
                e.Appearance.ForeColor = GetColor(row, 3);
            }
            else if (e.Column == colData5)
            {
                e.Appearance.ForeColor = GetColor(row, 4);
            }
            else if (e.Column == colData6)
            {
                e.Appearance.ForeColor = GetColor(row, 5);
            }
            else if (e.Column == colData7)
            {
                e.Appearance.ForeColor = GetColor(row, 6);
            }
            else if (e.Column == colData8)
            {
                e.Appearance.ForeColor = GetColor(row, 7);
            }
        }

        /// <summary>
        /// Returns dd.Instance.Warning when the byte at index is flagged in DataWasChange,
        /// otherwise dd.Text.
        /// </summary>
        private Color GetColor(CanBufferPart canBufferPart, int index)
        {
            if (!canBufferPart.DataWasChange[index])
            {
                return dd.Text;
            }
            else
            {
                return dd.Instance.Warning;
            }
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return null;
        }

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // The last argument is true only when the read comes from a file.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.File);
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands) { }

        public void CloseControl() { }

        /// <summary>
        /// Parses the replies, then rebuilds tmpCANConfigs with one copy per bus. Buses not in mode
        /// "A" are emptied in the grid. Their read values stay parked until the user switches them
        /// to "A".
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            gcCAN.RefreshDataSource();
            tmpCANConfigs.Clear();
            for (int i = 0; i < config.CANBuses.Count; i++)
            {
                tmpCANConfigs.Add(new AgstCanBusConfig());
                config.CANBuses[i].CustomCopyTo(tmpCANConfigs[i]);
                if (config.CANBuses[i].mode != "A")
                {
                    config.CANBuses[i].CustomSetEmpty();
                }
            }
            gvCAN.PostEditor();
            gvCAN.RefreshData();
            teCanPeriod.Focus();
            teCanPeriod.SetDataSource(config, nameof(config.canPeriod));
        }

        /// <summary>
        /// First calls buttonSetAutoFilters_Click with two null arguments on every "agst-can"
        /// module. It then requires each mode "A" bus to have an integer baudrate from 1000 to
        /// 1000000: "33333" passes, "500" or "abc" fails. The loop continues after a failure, so
        /// every bad bus is reported. Buses in other modes are not checked.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            var finalResult = true;
            foreach (ModuleTreeItem viewMt in agDevice.viewInfo.moduleTree)
            {
                if (viewMt.id.Contains("agst-can"))
                {
                    viewMt.control.GetType().GetMethod("buttonSetAutoFilters_Click")?.Invoke(viewMt.control, new object[2]);
                }
            }
            gvCAN.PostEditor();
            gvCAN.RefreshData();

            for (int indexCanBus = 0; indexCanBus < config.CANBuses.Count; indexCanBus++)
            {
                var canBusRow = config.CANBuses[indexCanBus];
                bool correctBaudrate = int.TryParse(canBusRow.baudrate, out var baudrate);
                if (canBusRow.mode == "A")
                {
                    if (!(correctBaudrate && baudrate >= 1000 && baudrate <= 1000000))
                    {
                        ControlMessageExtention.ShowErrorMsgAndSetFocus(string.Format(ResourceTextUI.AgstCanSettings_BeforeWriteConfig_UncorrectRangeBaudrate, indexCanBus + 1),
                            invoker, gvCAN, indexCanBus, nameof(canBusRow.baudrate), finalResult, GetModuleConfig(), agDevice);
                        finalResult = false;
                    }
                }
            }
            return finalResult;
        }

        public void BeforeControlShow()
        {
            config.NotifyConfigChanged();
            gcCAN.RefreshDataSource();
            // Reapplies the park-and-restore logic to the current modes before the control is
            // shown.
            rieLuMode_EditValueChanged(null, null);
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            // AgstCanConfig is registered with scoped reuse in the DryIoc container.
            DryIoc.Registrator.Register<AgstCanConfig>(dc, DryIoc.Reuse.Scoped);
        }

        #region Служебная цветовая информация о заголовках канов

        /// <summary>
        /// Keys off nmb, which gvCAN_CustomDrawCell keeps equal to the row position. "1" and "2"
        /// map to an icon key or a localized colour name, chosen by isPictureName. Any other number
        /// returns null, so nothing is drawn and the tooltip has no text.
        /// </summary>
        string GetColorNameH(int row_index, bool isPictureName)
        {
            string pictureName = null;
            string colorName = null;
            if (config.CANBuses[row_index].nmb == "1")
            {
                pictureName = "green-white";
                colorName = ResourceTextUI.AgstCanSettings_GetColorNameH_Green;
            }
            else if (config.CANBuses[row_index].nmb == "2")
            {
                pictureName = "blue";
                colorName = ResourceTextUI.AgstCanSettings_GetColorNameH_Blue;
            }

            if (!isPictureName)
            {
                return colorName;
            }
            else
            {
                return pictureName;
            }
        }

        /// <summary>
        /// Same mapping as GetColorNameH, with the icon keys and names for the second wire.
        /// </summary>
        string GetColorNameL(int row_index, bool isPictureName)
        {
            string pictureName = null;
            string colorName = null;
            if (config.CANBuses[row_index].nmb == "1")
            {
                pictureName = "yellow-white";
                colorName = ResourceTextUI.AgstCanSettings_GetColorNameL_Yellow;
            }
            else if (config.CANBuses[row_index].nmb == "2")
            {
                pictureName = "brown";
                colorName = ResourceTextUI.AgstCanSettings_GetColorNameL_Brown;
            }

            if (!isPictureName)
            {
                return colorName;
            }
            else
            {
                return pictureName;
            }
        }

        #endregion Служебная цветовая информация о заголовках канов

        private void svgImageBox1_Click(object sender, EventArgs e)
        {
            // Clicking the icon calls the main form's Reset.
            invoker.mainForm.Reset();
        }

        private void rieSendToGeneric_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                var gv = gvCANBuffer;
                // Opens the send popup just below the focused cell's bottom-left corner, and only
                // when a data row is focused. Errors are only logged at debug level.
                if (gv.IsDataRow(gv.FocusedRowHandle))
                {
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo gci = (gv.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo).GetGridCellInfo(gv.FocusedRowHandle, gv.FocusedColumn);
                    gcCANBuffer.MenuManager.ShowPopupMenu(menu, gcCANBuffer, new Point(gci.Bounds.Left, gci.Bounds.Bottom));
                }
            }
            catch (Exception ee)
            {
                logger.LogDebug(ee, "rieSendToGeneric_ButtonClick");
            }
        }

        private void btnParse_Click(object sender, EventArgs e)
        {
            // Shows the parse panel row and hides the bus grid and parameter rows.
            // canParseUserControl1_Hiden reverses this.
            tpMain.SetRowVisible(canParseUserControl1, true);
            tpMain.SetRowVisible(new Control[] { roundPanel1, tpParamertA }, false);
            canParseUserControl1.BringToFront();
        }

        private void canParseUserControl1_Hiden()
        {
            tpMain.SetRowVisible(canParseUserControl1, false);
            tpMain.SetRowVisible(new Control[] { roundPanel1, tpParamertA }, true);
        }
    }
}
