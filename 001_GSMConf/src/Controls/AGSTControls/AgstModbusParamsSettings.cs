/*
 * Edits a table of Modbus read parameters plus the polling period and short and long timeouts, all
 * held in an AgstModbusParamsConfig that is bound to the grid and the layout control when the
 * control loads. The Load handler builds the lookup editors and sets longModbus, which later picks
 * per-cell editors in gvMb_CustomRowCellEdit, sets length ranges in rieLenTe_EditValueChanging and
 * enables the even-length check in BeforeWriteConfig. Device replies come in through ConfigReaded
 * and StatusConfigReaded, which parse into the same config and refresh the grid. Before writing,
 * BeforeWriteConfig stops the dynamic command polling, commits the open editor and checks values,
 * and GetFullConfig then builds the write commands from the config.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DryIoc;
using GSMConf.BaseControls;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.Controls.AuxiliaryUserControl.ModbusControl;
using GSMConf.Controls.Utility;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.MyExtention;
using GSMConf.Domain.Utility;
using LookUpEditWithHints;
using Microsoft.Extensions.Logging;
using GSMConf.Configs;

#endregion

namespace GSMConf.Controls.AGSTControls;

[ControlId("agst-modbus_params")]
public partial class AgstModbusParamsSettings : BaseControl, IModuleControl
{
    /// <summary>
    /// Passed on to ControlMessageExtention.ShowErrorMsgAndSetFocus when BeforeWriteConfig reports
    /// a bad row.
    /// </summary>
    private readonly InvokeContainer invoker;

    // ReSharper disable InconsistentNaming
    private RepositoryItemLookUpEditHints rieLuLenInBytes = new RepositoryItemLookUpEditHints();
    /// <summary>
    /// These lookup editors start empty and are filled in the Load handler; gvMb_CustomRowCellEdit
    /// then hands them out per cell, and the type lists differ only in which GenericParamType
    /// values they offer.
    /// </summary>
    private RepositoryItemLookUpEditHints rieLuCommands = new RepositoryItemLookUpEditHints();
    private RepositoryItemLookUpEditHints rieLuTypes = new RepositoryItemLookUpEditHints();
    private RepositoryItemLookUpEditHints rieLuConversions = new RepositoryItemLookUpEditHints();
    private RepositoryItemLookUpEditHints rieLuTypesNoFloat = new RepositoryItemLookUpEditHints();
    private RepositoryItemLookUpEditHints rieLuTypesBitField = new RepositoryItemLookUpEditHints();
    // ReSharper restore InconsistentNaming

    private readonly RepositoryItemComboBox cmbLenBytes = new RepositoryItemComboBox();
    /// <summary>
    /// Shows a delete button for rows holding data; rieBtnEmpty has its buttons cleared in Load, so
    /// rows that are already empty show nothing to click.
    /// </summary>
    private readonly RepositoryItemButtonEdit rieClrBtn = new RepositoryItemButtonEdit();
    private readonly RepositoryItemButtonEdit rieBtnEmpty = new RepositoryItemButtonEdit();

    /// <summary>
    /// Конфиг текущего компонента
    /// </summary>
    public BaseConfig MainConfig => config;

    /// <summary>
    /// Read once from the module config in the constructor; Load uses it to decide longModbus (3
    /// and above) and whether the timeout fields are shown (4 and above).
    /// </summary>
    public int version { get; }

    /// <summary>
    /// The tree entry that points back at this control, built in the constructor.
    /// </summary>
    public ModuleTreeItem treeNode { get; }

    protected ILogger<AgstModbusParamsSettings> logger { get; set; }

    /// <summary>
    /// The shared data object behind both the grid (its Params list) and the layout control; every
    /// handler reads and writes it directly.
    /// </summary>
    protected AgstModbusParamsConfig config { get; set; }

    /// <summary>
    /// Устройство поддерживает длинные команды
    /// </summary>
    private bool longModbus { get; set; }

    /// <summary>
    /// Dependencies come from the container; the fields are set before InitializeComponent runs, so
    /// designer-wired handlers can already reach config.
    /// </summary>
    public AgstModbusParamsSettings(IAGDevice agDevice, ILogger<AgstModbusParamsSettings> logger,
        AgstModbusParamsConfig config, InvokeContainer invoker, AppConfig appConfig)
        : base(agDevice, logger, appConfig)
    {
        this.logger = logger;
        this.config = config;
        this.invoker = invoker;
        InitializeComponent();
        // The tree id comes from the ControlId attribute on the class ("agst-modbus_params") and
        // falls back to the type name only when that attribute is absent.
        var caption = GetType().GetCustomAttribute<ControlIdAttribute>();
        var captionName = caption != null ? caption.id : GetType().Name;

        treeNode = new ModuleTreeItem
        {
            caption = ResourceTextUI.AgstModbusParamsSettings_Tab,
            id = captionName,
            control = this
        };

        version = GetModuleConfig().version;
    }

    /// <summary>
    /// Values from cmbLenBytes arrive either as a bare number or as one of the item names added in
    /// Load, so a non-numeric value is cut down to its first space-separated word.
    /// </summary>
    private void CmbLenBytes_EditValueChanging(object sender, ChangingEventArgs e)
    {
        try
        {
            if (!int.TryParse(e.NewValue.ToString(), out _))
            {
                // When the first word is not a number either, the value is left as it is and no
                // range check runs.
                if (!int.TryParse(e.NewValue.ToString().Split(' ')[0], out var val))
                {
                    return;
                }

                // The parsed number replaces the text, and the handler returns without checking
                // the range; the check runs once the value arrives again as a bare number.
                e.NewValue = val;
                ((ComboBoxEdit)sender).Refresh();
                return;
            }

            // A bare number goes to the shared length validation with the combo box as sender,
            // which picks the 1..250 range when longModbus is set.
            rieLenTe_EditValueChanging(sender, e);
        }
        catch
        {
        }
    }

    /// <summary>
    /// Cancels a switch to FLOAT; the config is still marked changed and the grid refreshed whether
    /// or not the change was cancelled.
    /// </summary>
    private void rieCbActions_EditValueChanging_Types(object sender, ChangingEventArgs e)
    {
        //запрет на переключение типа с INT1614 на FLOAT32 - разная длина
        if ((GenericParamType)e.NewValue == GenericParamType.GENERIC_PARAM_FLOAT)
        {
            e.Cancel = true;
        }

        config.NotifyConfigChanged();

        gcMb.RefreshDataSource();
    }

    /// <summary>
    /// PostEditor writes the chosen lookup value into the row object before the change notice, so
    /// listeners see the new value.
    /// </summary>
    private void rieCbActions_EditValueChanged(object sender, EventArgs e)
    {
        gvMb.PostEditor();
        config.NotifyConfigChanged();
    }

    private void teModbusPeriod_EditValueChanged(object sender, EventArgs e)
    {
        gcMb.RefreshDataSource();
    }

    /// <summary>
    /// Runs for every painted cell; RowHandle is the visual position and GetDataSourceRowIndex maps
    /// it to the matching item in config.Params.
    /// </summary>
    private void gvMb_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
        var dataSourceIndex = gvMb.GetDataSourceRowIndex(e.RowHandle);

        if (e.Column == gcNmb)
        {
            // The number shown is the visible position counted from one, and it is written back
            // into nmb only when it differs, so each row's nmb follows its place on screen.
            e.DisplayText = (e.RowHandle + 1).ToString();
            if (config.Params[gvMb.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText)
            {
                config.Params[gvMb.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
            }
        }
        else if (e.Column == gcConv)
        {
            // The window text colour is set only for commands other than coil or discrete-input
            // reads, and not for register reads of length 2. For example, a holding-register read
            // of length 4 is recoloured, while the same read of length 2 keeps its default
            // appearance.
            if ((config.Params[dataSourceIndex].cmd != ModbusCommands.MODBUS_CMD_READ_COILS &&
                 config.Params[dataSourceIndex].cmd != ModbusCommands.MODBUS_CMD_READ_DISCR_INPUTS)
                &&
                ((config.Params[dataSourceIndex].cmd != ModbusCommands.MODBUS_CMD_READ_HOLDING_REGS &&
                  config.Params[dataSourceIndex].cmd != ModbusCommands.MODBUS_CMD_READ_INPUT_REGS) ||
                 config.Params[dataSourceIndex].len != 2))
            {
                e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
            }
        }
        else if (e.Column == gcVal)
        {
            // Values whose isValid flag is false are drawn in the Warning colour; valid ones are
            // drawn in the skin's window text colour.
            if (!config.Params[dataSourceIndex].isValid)
            {
                e.Appearance.ForeColor = dd.Instance.Warning;
            }
            else
            {
                e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
            }
        }
    }

    /// <summary>
    /// Picks the editor for each cell from the row's current cmd and len, so changing the command
    /// changes which editor the length and type cells use.
    /// </summary>
    private void gvMb_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
    {
        var index = gvMb.GetDataSourceRowIndex(e.RowHandle);
        if (e.Column == gcLen)
        {
            // Register reads get a length choice: a free combo box when longModbus is set, or the
            // lookup list built in Load otherwise. All other commands use a plain text field.
            if (config.Params[index].cmd is ModbusCommands.MODBUS_CMD_READ_HOLDING_REGS or ModbusCommands.MODBUS_CMD_READ_INPUT_REGS)
            {
                if (longModbus)
                {
                    e.RepositoryItem = cmbLenBytes;
                }
                else
                {
                    e.RepositoryItem = rieLuLenInBytes;
                }
            }
            else
            {
                e.RepositoryItem = rieLenTe;
            }
        }
        else if (e.Column == gcType)
        {
            // A register read of length 2 gets the list with FLOAT removed, coil and
            // discrete-input reads get a list holding only BITFIELD, and everything else gets the
            // full type list.
            if ((config.Params[index].cmd is ModbusCommands.MODBUS_CMD_READ_HOLDING_REGS or ModbusCommands.MODBUS_CMD_READ_INPUT_REGS) &&
                config.Params[index].len == 2)
            {
                e.RepositoryItem = rieLuTypesNoFloat;
            }
            else if (config.Params[index].cmd is ModbusCommands.MODBUS_CMD_READ_COILS or ModbusCommands.MODBUS_CMD_READ_DISCR_INPUTS)
            {
                e.RepositoryItem = rieLuTypesBitField;
            }
            else
            {
                e.RepositoryItem = rieLuTypes;
            }
        }
        else if (e.Column == gcClr)
        {
            // A row counts as empty only when the address and register are blank or null, cmd
            // formats to the number 0, and conv, type and len hold the reset values; such rows get
            // the buttonless editor.
            if (string.IsNullOrEmpty(config.Params[index].addr) && string.IsNullOrEmpty(config.Params[index].reg) &&
                Enum.Format(typeof(ModbusCommands), config.Params[index].cmd, "D") == "0" &&
                config.Params[index].conv == ModbusConvTypes.MODBUS_CONV_TYPE_INVALID_LOW && config.Params[index].type == GenericParamType.GENERIC_PARAM_NO_DATA && config.Params[index].len == 0)
            {
                e.RepositoryItem = rieBtnEmpty;
            }
            else
            {
                e.RepositoryItem = rieClrBtn;
            }
        }
    }

    /// <summary>
    /// Uses the focused row because the delete button only appears in the row being edited. It sets
    /// the fields to the values that the empty-row check in gvMb_CustomRowCellEdit compares
    /// against.
    /// </summary>
    private void rieClrBtn_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
        var index = gvMb.GetFocusedDataSourceRowIndex();
        config.Params[index].addr = "";
        config.Params[index].reg = "";
        config.Params[index].cmd = ModbusCommands.MODBUS_CMD_INVALID_LOW;
        config.Params[index].conv = ModbusConvTypes.MODBUS_CONV_TYPE_INVALID_LOW;
        config.Params[index].type = GenericParamType.GENERIC_PARAM_NO_DATA;
        config.Params[index].len = 0;

        config.NotifyConfigChanged();
        gcMb.RefreshDataSource();
    }

    /// <summary>
    /// Used as the hint source for the lookup editors; each list item is a LueDataType&lt;T&gt;,
    /// and its tool_tip text becomes the hint.
    /// </summary>
    private string rieLuSource_BeforeShowingTooltip<T>(object sender, BeforeShowHintEventArgs e)
    {
        var item =
            (LueDataType<T>)e.Item;
        return item.tool_tip;
    }

    /// <summary>
    /// When the control is hidden, status updates are restarted and polling is left alone; when it
    /// is shown again, the dynamic command control's polling is stopped.
    /// </summary>
    private void AgstModbusParamsSettings_VisibleChanged(object sender, EventArgs e)
    {
        if (!Visible)
        {
            RestartUpdateControlStatus();
            return;
        }

        modbusParamDynamicComandControl1.StopPollingCommand();
    }

    private void rieLenTe_Click(object sender, EventArgs e)
    {
        gcMb.ToolTipController.ShowHint(ResourceTextUI.AgstModbusParamsSettings_rieLenTe_Click_MB_Hint);
    }

    private void rieRegTe_Click(object sender, EventArgs e)
    {
        // When formatHEX is 2 a second hint about decimal input is also shown.
        gcMb.ToolTipController.ShowHint(ResourceTextUI.AgstModbusParamsSettings_rieRegTe_Click_MB_Hint);

        if (dd.Instance.formatHEX == 2)
        {
            gcMb.ToolTipController.ShowHint(ResourceTextUI.AgstModbusParamsSettings_rieRegTe_Click_MB_HintDecimal);
        }
    }

    private void rieAddrTe_Click(object sender, EventArgs e)
    {
        gcMb.ToolTipController.ShowHint(ResourceTextUI.AgstModbusParamsSettings_rieAddrTe_Click_MB_Hint);
        if (dd.Instance.formatHEX == 2)
        {
            gcMb.ToolTipController.ShowHint(ResourceTextUI.AgstModbusParamsSettings_rieAddrTe_Click_MB_HintDecimal);
        }
    }

    /// <summary>
    /// Accepts only addresses 0..255. The text is parsed as hex first and parsed again as decimal
    /// when formatHEX is 2, so "FF" in hex mode gives 255 and is accepted, while "100" in hex gives
    /// 256 and is rejected.
    /// </summary>
    private void rieAddrTe_EditValueChanging(object sender, ChangingEventArgs e)
    {
        var val = 0;
        var cancel = true;
        int.TryParse((string)e.NewValue, NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat,
            out val);
        if (dd.Instance.formatHEX == 2)
        {
            int.TryParse((string)e.NewValue, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat,
                out val);
        }

        if (val >= 0 && val <= 255)
        {
            cancel = false;
        }

        // Setting Cancel keeps the old cell value, and the hint shown depends on which number
        // format is active.
        e.Cancel = cancel;
        if (cancel)
        {
            if (dd.Instance.formatHEX == 2)
            {
                gcMb.ToolTipController.ShowHint(ResourceTextUI.AgstModbusParamsSettings_rieAddrTe_EditValueChanging_MB_HintDecimal);
            }
            else
            {
                gcMb.ToolTipController.ShowHint(ResourceTextUI.AgstModbusParamsSettings_rieAddrTe_EditValueChanging_MB_Hint);
            }
        }
    }

    /// <summary>
    /// Same scheme as the address check, but with a register range of 0..65535, so "FFFF" in hex or
    /// "65535" in decimal is the largest value accepted.
    /// </summary>
    private void rieRegTe_EditValueChanging(object sender, ChangingEventArgs e)
    {
        var val = 0;
        var cancel = true;
        int.TryParse((string)e.NewValue, NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat,
            out val);
        if (dd.Instance.formatHEX == 2)
        {
            int.TryParse((string)e.NewValue, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat,
                out val);
        }

        if (val >= 0 && val <= 65535)
        {
            cancel = false;
        }

        e.Cancel = cancel;
        if (cancel)
        {
            if (dd.Instance.formatHEX != 2)
            {
                gcMb.ToolTipController.ShowHint(ResourceTextUI.AgstModbusParamsSettings_rieRegTe_EditValueChanging_Mb_Hint);
            }
            else
            {
                gcMb.ToolTipController.ShowHint(ResourceTextUI.AgstModbusParamsSettings_rieRegTe_EditValueChanging_Mb_hintDecimal);
            }
        }
    }

    /// <summary>
    /// The allowed length depends on the editor and the device: the combo box on long-Modbus
    /// devices allows 1..250, the text field on long-Modbus devices allows 1..255, and short
    /// devices allow 1..32.
    /// </summary>
    private void rieLenTe_EditValueChanging(object sender, ChangingEventArgs e)
    {
        var val = ((string)e.NewValue).Parse();

        var cancel = true;
        if (longModbus)
        {
            if (sender is ComboBoxEdit)
            {
                if (val is >= 1 and <= 250)
                {
                    cancel = false;
                }
                else
                {
                    // An out-of-range value is replaced by its clamped value rather than rejected;
                    // for example, 300 typed in the combo box becomes 250.
                    e.NewValue = MathC.Clamp(val, 0, 250);
                }
            }
            else
            {
                if (val >= 1 && val <= 255)
                {
                    cancel = false;
                }
                else
                {
                    e.NewValue = MathC.Clamp(val, 0, 255);
                }
            }
        }
        else
        {
            if (val >= 1 && val <= 32)
            {
                cancel = false;
            }
            else
            {
                e.NewValue = MathC.Clamp(val, 0, 32);
            }
        }

        // cancel stays true for any out-of-range value, and the hint shown matches the range that
        // applied.
        if (cancel && longModbus)
        {
            if (sender is ComboBoxEdit)
            {
                gcMb.ToolTipController.ShowHint(ResourceTextUI.AgstModbusParamsSettings_rieLenTe_EditValueChanging_Combo_MB_Hint);
            }
            else
            {
                gcMb.ToolTipController.ShowHint(ResourceTextUI.AgstModbusParamsSettings_rieLenTe_EditValueChanging_NotCombo_MB_Hint);
            }
        }
        else if (cancel)
        {
            gcMb.ToolTipController.ShowHint(ResourceTextUI.AgstModbusParamsSettings_rieLenTe_EditValueChanging_MB_NotLong);
        }
    }

    /// <summary>
    /// Вернуть список команд для получения конфигурации
    /// </summary>
    /// <param name="readFromDevType">Тип чтения конфигурации</param>
    /// <returns></returns>
    public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
    {
        // Asks for the full flash read only when the caller requests FullConfigFromFlash.
        return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice,
            readFromDevType == DeviceReadType.FullConfigFromFlash);
    }

    /// <summary>
    /// Данные считаны с устройства
    /// </summary>
    public void ConfigReaded(IEnumerable<CommandEntry> commands)
    {
        // The replies are parsed before the grid refresh, so the rows show the values from the
        // device.
        config.ParseCommandReplies(commands);
        config.NotifyConfigChanged();
        gcMb.RefreshDataSource();

        modbusParamDynamicComandControl1.StartPollingCommand();

        // Any value other than 2 selects hex display. The masks match the validation ranges: two
        // hex digits cover an address up to FF (255) and four cover a register up to FFFF (65535).
        // In decimal, three and five digits cover 255 and 65535.
        if (dd.Instance.formatHEX != 2)
        {
            gcAddr.Caption = ResourceTextUI.AgstModbusParamsSettings_ConfigReaded_AddresCaption_Hex;
            gcAddr.ToolTip = tooltipForHex;
            gcReg.Caption = ResourceTextUI.AgstModbusParamsSettings_ConfigReaded_Registr_Hex;
            gcReg.ToolTip = ResourceTextUI.AgstModbusParamsSettings_ConfigReaded_RegistrToolTip_Hex;
            // The old masks are reset before the new ones are added, so reading the config again
            // after a format change does not keep the masks of the other format.
            rieAddress.ResetMaskSettings();
            rieReg.ResetMaskSettings();
            shortTimeoutTextEdit.AddMask(@"[0-9]{0,5}");
            longTimeoutTextEdit.AddMask(@"[0-9]{0,5}");

            rieAddress.AddMask(@"[0-9A-Fa-f]{0,2}", gcAddr);
            rieReg.AddMask(@"[0-9A-Fa-f]{0,4}", gcReg);
        }
        else
        {
            gcAddr.Caption = ResourceTextUI.AgstModbusParamsSettings_ConfigReaded_AddresCaption;
            gcAddr.ToolTip = tooltipForDec;
            gcReg.Caption = ResourceTextUI.AgstModbusParamsSettings_ConfigReaded_Registr;
            gcReg.ToolTip = ResourceTextUI.AgstModbusParamsSettings_ConfigReaded_RegistrToolTip;
            rieAddress.ResetMaskSettings();
            rieReg.ResetMaskSettings();
            rieAddress.AddMask(@"[0-9]{0,3}", gcAddr);
            rieReg.AddMask(@"[0-9]{0,5}", gcReg);
        }

        dataLayoutControlCustom1.RefreshDataSource();
    }

    public void CloseControl()
    {
    }


    /// <summary>
    /// Отметить все контролы готовыми к записи
    /// </summary>
    /// <returns>true готово</returns>
    public bool BeforeWriteConfig()
    {
        // Polling is stopped first so it cannot change the config while it is checked and written
        // out.
        modbusParamDynamicComandControl1.StopPollingCommand();
        var ret = true;
        // Commits a value still open in a grid cell; without this the last edit would not be
        // written.
        gvMb.PostEditor();
        // Both timeouts are checked against 0..60000 by the helper, and its result replaces the
        // stored value.
        config.longTimeout = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.longTimeout, 0,
            ResourceTextUI.AgstModbusParamsSettings_BeforeWriteConfig_LongTimeout_OutOfRange, 60000, true);
        config.shortTimeout = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.shortTimeout, 0,
            ResourceTextUI.AgstModbusParamsSettings_BeforeWriteConfig_ShortTimeout_OutOfRange, 60000, true);
        // A period outside 0..3600 makes the method return false without a message of its own.
        if (config.period < 0 || config.period > 3600)
        {
            ret = false;
        }

        // The loop goes on after an error, so every bad row is reported; rows are shown counted
        // from one.
        for (var i = 0; i < config.Params.Count; i++)
        {
            if (config.Params[i].cmd == ModbusCommands.MODBUS_CMD_READ_HOLDING_REGS ||
                config.Params[i].cmd == ModbusCommands.MODBUS_CMD_READ_INPUT_REGS)
            {
                if (longModbus)
                {
                    // On long-Modbus devices a register read needs an even, positive byte length:
                    // 3 is reported, while 4 and 0 pass.
                    if (config.Params[i].len % 2 != 0 && config.Params[i].len > 0)
                    {
                        ControlMessageExtention.ShowErrorMsgAndSetFocus(
                            string.Format(ResourceTextUI.AgstModbusParamsSettings_BeforeWriteConfig_Parameter_OutOfRange, i + 1),
                            invoker, gvMb, i, gcLen, ret,
                            GetModuleConfig(), agDevice);
                        ret = false;
                    }
                }
            }
        }

        return ret;
    }

    public void BeforeControlShow()
    {
        // Status updates and command polling both start here, each time the control is about to be
        // shown.
        StartUpdateControlStatus();
        modbusParamDynamicComandControl1.StartPollingCommand();
    }

    public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
    {
        return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
    }

    public IEnumerable<CommandEntry> GetDifferentConfig()
    {
        // This module offers no change-only write; callers get a NotSupportedException.
        throw new NotSupportedException();
    }

    public static void RegisterInterfaces(DryIoc.Container dc)
    {
        // Scoped reuse gives one config instance per container scope, shared by whatever resolves
        // it in that scope.
        dc.Register<AgstModbusParamsConfig>(Reuse.Scoped);
    }

    public override IEnumerable<CommandEntry> GetStatusCommands()
    {
        // Same read list as GetReadCommands, but the flash flag comes from the device's own read
        // type, and the trailing true selects the status form of the list.
        return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice,
            agDevice.DeviceReadType.Type == DeviceReadType.FullConfigFromFlash, true);
    }

    public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
    {
        // The true flag marks these replies as status replies for the parser; the grid is
        // refreshed to show the new values.
        config.ParseCommandReplies(commands, true);
        config.NotifyConfigChanged();
        gcMb.RefreshDataSource();
    }

    private void gcMb_Load(object sender, EventArgs e)
    {
        // Setting the index to the column count moves the clear button column to the far right.
        gcClr.VisibleIndex = gvMb.Columns.Count;
        baseToolTipController.AddClientControl(gcMb);
    }

    private void AgstModbusParamsSettings_Load(object sender, EventArgs e)
    {
        // The data sources are bound here rather than in the designer, so the grid edits
        // config.Params in place.
        gcMb.DataSource = config.Params;
        dataLayoutControlCustom1.DataSource = config;

        cmbLenBytes.EditValueChanging += CmbLenBytes_EditValueChanging;
        rieBtnEmpty.TextEditStyle = TextEditStyles.HideTextEditor;
        rieBtnEmpty.Buttons.Clear();
        rieClrBtn.TextEditStyle = TextEditStyles.HideTextEditor;
        rieClrBtn.Buttons[0].Kind = ButtonPredefines.Delete;
        rieClrBtn.ButtonClick += rieClrBtn_ButtonClick;

        // Remove float from GenericParamType list
        var paramList = EnumHelper.GetLueDataList<GenericParamType, GenericParamType>().ToList();

        var floatIndex = -1;
        for (var i = 0; i < paramList.Count; i++)
        {
            if (paramList[i].id == GenericParamType.GENERIC_PARAM_FLOAT)
            {
                floatIndex = i;
                break;
            }
        }

        paramList.RemoveAt(floatIndex);

        RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuCommands,
            EnumHelper.GetLueDataList<ModbusCommands, ModbusCommands>().ToArray(),
            rieLuSource_BeforeShowingTooltip<ModbusCommands>, rieCbActions_EditValueChanged,
            SearchMode.AutoFilter);

        RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypes,
            EnumHelper.GetLueDataList<GenericParamType, GenericParamType>().ToArray(),
            rieLuSource_BeforeShowingTooltip<GenericParamType>, rieCbActions_EditValueChanged,
            SearchMode.AutoFilter);

        RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuConversions,
            EnumHelper.GetLueDataList<ModbusConvTypes, ModbusConvTypes>().ToArray(),
            rieLuSource_BeforeShowingTooltip<ModbusConvTypes>, rieCbActions_EditValueChanged,
            SearchMode.AutoFilter);

        RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypesNoFloat, paramList.ToArray(),
            rieLuSource_BeforeShowingTooltip<GenericParamType>, rieCbActions_EditValueChanged,
            SearchMode.AutoFilter);

        // Coil and discrete-input reads are offered only the BITFIELD type.
        RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypesBitField, new[]
        {
            new LueDataType<GenericParamType>(GenericParamType.GENERIC_PARAM_BITFIELD,
                EnumHelper.GetDescription(GenericParamType.GENERIC_PARAM_BITFIELD),
                EnumHelper.GetHint(GenericParamType.GENERIC_PARAM_BITFIELD), true)
        },
            rieLuSource_BeforeShowingTooltip<GenericParamType>, rieCbActions_EditValueChanged,
            SearchMode.AutoFilter);

        // Command and conversion use one fixed editor each, while length, type and clear are
        // chosen per cell.
        gcCmd.ColumnEdit = rieLuCommands;
        gcConv.ColumnEdit = rieLuConversions;

        gcMb.ToolTipController = new ToolTipControllerCustom();

        // Long Modbus needs module version 3 or higher and one of the two named device types; it
        // is set here, after the grid is bound, and everything that depends on it reads it later.
        longModbus = version >= 3 &&
                     (DevTypeIs(TypeDevevice.DEVICE_ZX_CUBE) || DevTypeIs(TypeDevevice.DEVICE_ZX_SSH));

        if (version < 4)
        {
            ItemForlongTimeout.Visibility = ItemForshortTimeout.Visibility =
                DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        if (!longModbus)
        {
            // On other devices the column bound to saveLongAdaptive is disposed, which takes it
            // out of the grid.
            gcCheckChanging.Dispose();
        }

        // Short devices get only the first two length entries, and the combo box gets the same
        // item names as the lookup.
        var lenInBytes = longModbus
            ? EnumHelper.GetLueDataList<ReadModbusRegLengths, int>().ToArray()
            : EnumHelper.GetLueDataList<ReadModbusRegLengths, int>().Take(2).ToArray();

        RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuLenInBytes, lenInBytes, null,
            rieCbActions_EditValueChanged, SearchMode.AutoFilter);

        foreach (var lenByte in lenInBytes)
        {
            cmbLenBytes.Items.Add(lenByte.name);
        }

        // When the whole config comes from flash, the dynamic command group is hidden and its
        // control is never initialised.
        if (agDevice.DeviceReadType.Type == DeviceReadType.FullConfigFromFlash)
        {
            tpMain.SetRowVisible(groupControl1, false);
            return;
        }

        modbusParamDynamicComandControl1.Initilize(agDevice, version, longModbus);
    }

    private void groupControl1_CustomButtonClick(object sender, BaseButtonEventArgs e)
    {
        RelocateModbus();
    }

    /// <summary>
    /// Copies the parameter built in the dynamic command control into the first row whose address
    /// is blank; if there is no parameter or no blank row, nothing changes.
    /// </summary>
    private void RelocateModbus()
    {
        var modbusParam = modbusParamDynamicComandControl1.GetModbusParam();
        if (modbusParam is null)
        {
            return;
        }

        foreach (var paramModbus in config.Params)
        {
            if (string.IsNullOrWhiteSpace(paramModbus.addr))
            {
                paramModbus.addr = modbusParam.addr;
                paramModbus.reg = modbusParam.reg;
                paramModbus.cmd = modbusParam.cmd;
                paramModbus.len = modbusParam.len;
                paramModbus.type = modbusParam.type;
                paramModbus.conv = modbusParam.conv;
                return;
            }
        }
    }
}
