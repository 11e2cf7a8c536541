/*
 * Edits a working copy of a CAN ID filter (ID type, ID value, optional ID mask and a data-key bit
 * field) in a modal dialog. While live parsing is on for an RS232 device, it checks the device's
 * captured CAN messages every second and shows which ones the current settings match. Values the
 * user is still typing go into the properties dictionary, and GetNewestValue reads them ahead of
 * conf, so matching follows the editors before anything is posted. Edit copies the caller's object
 * in and copies the result back only on OK. A second timer delays the hover hints on the mask and
 * data-key rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

using GSMConf.Configs.AGST;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;

using LookUpEditWithHints;

using Microsoft.Extensions.Logging;
namespace GSMConf.Controls.AGSTControls;
public class AgstCanIdForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Working copy created by Edit before ShowDialog and bound to pgCanID. Timer_Tick, the draw
    /// handler and the validators read it, so it must be set before the form loads.
    /// </summary>
    public CanIdConf conf;
    private readonly AppConfig appConfig;
    private readonly AgstCanConfig canConf;
    private readonly IAGDevice agDevice;
    /// <summary>
    /// Rows shown in gcData. It is replaced, not mutated, when the matched set changes.
    /// ResizeGroupData sizes the panel from its count, and gvData_CustomDrawCell indexes it by row
    /// handle.
    /// </summary>
    private List<CanBufferPart> canBufferPart { get; set; } = [];
    /// <summary>
    /// Bus bit mask. Timer_Tick ANDs it with each part's BusNum, and FilterPartByID treats 3 as
    /// buses 1 and 2.
    /// </summary>
    private readonly int canBusMask;
    public ILogger logger;
    /// <summary>
    /// Drives live re-filtering once per second while parsing is active.
    /// </summary>
    private readonly Timer timer = new() { Interval = 1000 };
    /// <summary>
    /// One-shot one-second delay between the pointer resting on a hint row and the hint appearing.
    /// </summary>
    private readonly Timer hoverHintTimer = new() { Interval = 1000 };
    /// <summary>
    /// Pending editor values keyed by grid field name. idVal, idMask and dataKeyValue hold parsed
    /// numbers; other keys hold the raw editor value.
    /// </summary>
    private readonly Dictionary<string, object> properties = [];
    private readonly Dictionary<int, int> indexSelect = [];
    /// <summary>
    /// True when CAN reading was not running at construction, so closing can return it to that
    /// state.
    /// </summary>
    private readonly bool needOffCan;
    /// <summary>
    /// Grid, point and row of the pending hover hint. HoverHintTimer_Tick re-checks them before
    /// showing anything.
    /// </summary>
    private PropertyGridControl hoverHintView;
    private Point hoverHintLocation;
    private BaseRow hoverHintRow;
    private System.ComponentModel.IContainer components;

    public AgstCanIdForm(AppConfig appConfig, IAGDevice agDevice, int canMask, ILogger logger)
    {
        InitializeComponent();

        canConf = agDevice.CanControl.config;
        this.appConfig = appConfig;
        this.agDevice = agDevice;
        this.logger = logger;
        canBusMask = canMask;
        // Read before any handler can start reading, so it records the state the caller had.
        needOffCan = !agDevice.CanControl._isStarted;
        timer.Tick += new EventHandler(Timer_Tick);
        hoverHintTimer.Tick += new EventHandler(HoverHintTimer_Tick);
        ResizeGroupData();

        // Fills the ID-type lookup from the CANidType enum. rie_EditValueChanged posts the choice
        // at once, so conf.idType and the row read-only states update without leaving the cell.
        RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieluIdTypes, Domain.EnumHelper.GetLueDataList<CANidType, CANidType>(false, false).ToArray(), rieLuSource_BeforeShowingTooltip,
            rie_EditValueChanged, DevExpress.XtraEditors.Controls.SearchMode.AutoFilter, false, null);
        pgCanID.ToolTipController = new GSMConf.CustomControl.ToolTipControllerCustom();
        // Hover hints come from MouseMove and hoverHintTimer rather than MouseHover.
        pgCanID.MouseHover -= pgCanID_MouseHover;
        pgCanID.MouseLeave += new EventHandler(PgCanID_MouseLeave);
        // pgApp edits appConfig directly; its single row is the parseRealTime check box read by
        // CheckEdit1_EditValueChanged.
        pgApp.SelectedObject = appConfig;
        gcData.DataSource = canBufferPart;

        txtResult.BackColor = groupRes.BackColor;
        rieAppConf.CheckedChanged += CheckEdit1_EditValueChanged;
        rieTeHex.EditValueChanging += TextEdit_EditValueChanging;
        rieTextEdit.EditValueChanging += TextEdit_EditValueChanging;
        rieTeHex.Leave += RieTeHex_Leave;
    }
    /// <summary>
    /// Конверт. какого-либо hex формата в uint
    /// </summary>
    /// <param name="e"></param>
    /// <param name="key"></param>
    private void GetUintFromHex(DevExpress.XtraEditors.Controls.ChangingEventArgs e, string key)
    {
        // A parse failure is swallowed and leaves any earlier value for the key untouched. For
        // example, "0x1A" stores 26, and an empty text stores 0.
        try
        {
            if (!string.IsNullOrEmpty(e.NewValue.ToString()))
            {
                properties[key] = uint.Parse(StripHexPrefix(e.NewValue.ToString()), NumberStyles.HexNumber);
            }
            else
            {
                properties[key] = 0;
            }
        }
        catch { }
    }
    private void CheckEdit1_EditValueChanged(object sender, EventArgs e)
    {
        // Commits the check box into appConfig before its value is read below.
        pgApp.PostEditor();
        // The timer runs only when the parse row is checked and the device reads over RS232.
        // Otherwise it stops and the result box shows the prompt text.
        if ((bool)row?.Properties?.Value && agDevice.DeviceReadType.Type == GSMConf.Domain.Device.DeviceReadType.Rs232)
        {

            timer.Start();
            if (agDevice.CanControl._isStarted == false)
            {
                // Starts buffer reading through the device's own button handler, passing null
                // sender and args.
                agDevice.CanControl.btnStartReadingCanBuffer_Click(null, null);
            }
        }
        else
        {
            timer.Stop();
            txtResult.Text = ResourceTextUI.AgstCanIdForm_CheckEdit1_EditValueChanged_SetActiveParsing;
        }
    }

    /// <summary>
    /// Returns the pending edit for key, converted through its string form with the Parse
    /// extension, or else the conf value passed in. For example, a pending idVal of 26 becomes "26"
    /// and then 26u.
    /// </summary>
    private T GetNewestValue<T>(string key, object obj)
    {

        if (!properties.ContainsKey(key)) return (T)obj;
        return properties[key].ToString().Parse<T>();
    }
    private void Timer_Tick(object sender, EventArgs e)
    {
        try
        {
            // Составить ключи для поиска в словаре по ID сообщения
            int type = (int)GetNewestValue<CANidType>("idType", conf.idType);
            uint idVal = GetNewestValue<uint>("idVal", conf.idVal);

            uint idMask = GetNewestValue<uint>("idMask", conf.idMask);

            string key = $"{type}{idVal:X}";
            List<CanBufferPart> parts = [];
            indexSelect.Clear();
            // Composite types (numeric value above 2) and mask mode scan all parts; plain IDs use
            // a direct key lookup.
            if (type > 2 || conf.isNeedIdMask)
            {
                // Keeps parts seen on any bus in canBusMask. For example, mask 2 keeps BusNum 2
                // and 3 but drops 1.
                var newparts = canConf.Parts.Values.Where(p => (p.BusNum & canBusMask) > 0).ToList();
                if (conf.isNeedIdMask)
                {
                    newparts = newparts.Where(p =>
                    {
                        long k = long.Parse(p.MessageID, NumberStyles.HexNumber);
                        // A match needs the masked ID to equal idVal, with every idVal bit set.
                        // With idVal 0x100 and idMask 0x700, ID 0x1A5 gives 0x100 and 0x100, so it
                        // matches; ID 0x2A5 gives 0x200 and fails.
                        if ((k & idMask) == idVal && (k & idVal) == idVal)
                        {
                            return true;
                        }
                        return false;
                    }).ToList();
                }
                else
                {
                    // Without a mask, composite types reuse the plain-ID keys: type 3 looks up
                    // with prefix 1 and other composite types with prefix 2. This lookup replaces
                    // the bus-filtered list.
                    string k = type == 3 ? $"{1}{idVal:X}" : $"{2}{idVal:X}";
                    newparts = FilterPartByID(k);
                }
                if (type > 2 && newparts.Count > 0)
                {
                    // Data-key settings are also read from pending edits, so the filter follows
                    // the editors while typing.
                    int dataKeyStartBit = (int)GetNewestValue<uint>("dataKeyStartBit", conf.dataKeyStartBit);
                    int dataKeyBitLen = (int)GetNewestValue<uint>("dataKeyBitLen", conf.dataKeyBitLen);
                    int dataKeyValue = (int)GetNewestValue<uint>("dataKeyValue", conf.dataKeyValue);

                    // Сначала найти сообщения после фильтрации битовой маски, потом сравнивать точное значение
                    newparts = newparts.Where(p =>
                    {
                        // Data is read as one hex number. Text longer than 16 hex digits throws,
                        // and the catch below then closes the form.
                        long l = long.Parse(p.Data, NumberStyles.HexNumber);
                        uint z = 0;
                        // With a bit length of 0, z stays 0, so only a dataKeyValue of 0 matches.
                        if (dataKeyBitLen > 0)
                            z = Convert.ToUInt32(new string(l.GetBitFromMessage(dataKeyStartBit,
                                dataKeyBitLen)?.ToArray()), 2);
                        if (z == dataKeyValue)
                        {
                            return true;
                        }
                        return false;
                    }).ToList();
                }
                // parts is still empty here, so this copies the composite result.
                parts = [.. parts.Concat(newparts)];

            }
            else
            {
                parts = FilterPartByID(key);
            }
            if (parts.Count == 1)
            {
                var part = parts.FirstOrDefault();
                // DataSource is reassigned only when the matched parts differ element-wise.
                // RefreshDataSource still repaints changed values in the same objects.
                if (canBufferPart.SequenceEqual(parts) == false)
                {
                    canBufferPart = new(parts);
                    gcData.DataSource = canBufferPart;
                }
                gcData.RefreshDataSource();
                txtResult.Text = part.MessageID;
            }
            else
            {
                if (parts.Count == 0)
                {
                    txtResult.Text = ResourceTextUI.AgstCanIdForm_Timer_Tick_NotFindId;
                }
                if (parts.Count > 1)
                {
                    if (canBufferPart.SequenceEqual(parts) == false)
                    {
                        canBufferPart = new(parts);
                        gcData.DataSource = canBufferPart;
                    }
                    gcData.RefreshDataSource();
                    // Найдено больше 1-го сообщения
                    txtResult.Text = string.Format(ResourceTextUI.AgstCanIdForm_Timer_Tick_FindMoreOne, parts.Count, string.Join(",", parts.Take(3).Select(p => p.MessageID).ToArray()));
                }
            }
            ResizeGroupData();
        }
        catch (Exception ex)
        {
            logger.LogWarning(ResourceTextUI.AgstCanIdForm_Timer_Tick_Exception, ex.Message);
            logger.LogDebug(ex, "Ошибка при парсинге CAN");
            Close();
        }
    }
    /// <summary>
    /// Настройки отображения таблицы peek message
    /// </summary>
    private void ResizeGroupData()
    {
        // Reads the large-font setting through dd.mainForm. In normal size the panel height is 57
        // plus 29 per row, so two rows give 115. The panel is hidden when there are no rows.
        bool largeFont = dd.mainForm.appConfig.largeFont.GetValueOrDefault();
        int h1 = largeFont ? 64 : 57;
        int h2 = largeFont ? 32 : 29;
        tpMainA.SetRowVisible(groupData, canBufferPart.Count > 0);
        groupData.Height = h1 + h2 * canBufferPart.Count;
    }
    private List<CanBufferPart> FilterPartByID(string key)
    {
        List<CanBufferPart> parts = [];
        // Mask 3 tries suffixes 1 and 2. Any other mask is used as the suffix itself, so key "11A"
        // with mask 2 looks up "11A2". At most two parts are returned.
        if (canBusMask == 3)
        {
            for (int bus = 1; bus < canBusMask; bus++)
            {
                if (canConf.Parts.ContainsKey(key + bus.ToString()))
                    parts.Add(canConf.Parts[key + bus.ToString()]);
            }
        }
        else if (canConf.Parts.ContainsKey(key + canBusMask.ToString()))
        {
            parts.Add(canConf.Parts[key + canBusMask.ToString()]);
        }
        return parts;
    }
    private void TextEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
    {
        // The focused row's field name keys the pending value. Hex fields are stored parsed; other
        // fields are stored as typed. conf itself is unchanged until the grid posts the editor.
        string key = pgCanID.FocusedRow.Properties.FieldName;
        if (properties.ContainsKey(key) == false)
        {
            if (key is "idVal" or "idMask" or "dataKeyValue")
            {
                GetUintFromHex(e, key);
                return;
            }
            properties.Add(key, e.NewValue);
        }
        else
        {
            if (key is "idVal" or "idMask" or "dataKeyValue")
            {
                GetUintFromHex(e, key);
                return;
            }
            properties[key] = e.NewValue;
        }
    }
    private void AgstCanIdForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Calls the same reading button handler again only if reading was off when the form opened
        // and is running now.
        if (needOffCan && agDevice.CanControl._isStarted) agDevice.CanControl.btnStartReadingCanBuffer_Click(null, null);
    }
    private void AgstCanIdForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        timer.Stop();
        ResetHoverHint();
    }
    private void gvData_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
    {
        // Column 0 is MessageID, and columns 1–8 map to DataWasChange indexes 0–7. A changed byte
        // is drawn bold. Lookup errors are only logged.
        if (e.Column.AbsoluteIndex > 0)
        {
            try
            {
                e.Appearance.FontStyleDelta = canBufferPart[e.RowHandle]?.DataWasChange?[e.Column.AbsoluteIndex - 1] == true
                    ? FontStyle.Bold
                    : FontStyle.Regular;
            }
            catch (Exception ex)
            {
                logger.LogDebug(ex, "Ошибка при отрисовке сообщений");
            }
        }
    }
    private string rieLuSource_BeforeShowingTooltip(object sender, LookUpEditWithHints.BeforeShowHintEventArgs e)
    => ((LueDataType<CANidType>)e.Item).tool_tip;
    private void rie_EditValueChanged(object sender, EventArgs e)
    => pgCanID.PostEditor();
    private void btnCancle_Click(object sender, EventArgs e)
    => Close();
    private void pgCanID_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            Close();
        }
    }

    private void pgCanID_CustomDrawRowValueCell(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventArgs e)
    {
        // Read-only state and colour are recomputed from conf on every paint. OFF_TYPE locks the
        // ID value and mask check box. The mask row is editable only with the mask on and a type
        // other than OFF. Data-key rows are editable only for composite types.
        if (e.Row == rowIdVal || e.Row == rowIsNeedMask)
        {
            if (conf.idType == CANidType.OFF_TYPE)
            {
                e.Row.Properties.ReadOnly = true;
                e.Row.Appearance.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel)
                    .Colors[DevExpress.Skins.CommonColors.DisabledText];
            }
            else
            {
                e.Row.Properties.ReadOnly = false;
                e.Row.Appearance.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel)
                    .Colors[DevExpress.Skins.CommonColors.WindowText];
            }
        }
        if (e.Row == rowIdMask)
        {
            if (conf.isNeedIdMask == true && conf.idType != CANidType.OFF_TYPE)
            {
                e.Row.Properties.ReadOnly = false;
                e.Row.Appearance.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel)
                    .Colors[DevExpress.Skins.CommonColors.WindowText];
            }
            else
            {
                e.Row.Properties.ReadOnly = true;
                e.Row.Appearance.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel)
                    .Colors[DevExpress.Skins.CommonColors.DisabledText];
            }
        }
        if (e.Row == rowDataKeyBitLen || e.Row == rowDataKeyStartBit || e.Row == rowDataKeyValue)
        {
            if (conf.idType is CANidType.EXTENDED_COMPOSITE_ID_TYPE
                or CANidType.STANDART_COMPOSITE_ID_TYPE)
            {
                e.Row.Properties.ReadOnly = false;
                e.Row.Appearance.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel)
                    .Colors[DevExpress.Skins.CommonColors.WindowText];
            }
            else
            {
                e.Row.Properties.ReadOnly = true;
                e.Row.Appearance.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel)
                    .Colors[DevExpress.Skins.CommonColors.DisabledText];
            }
        }
    }
    private async void RieTeHex_Leave(object sender, EventArgs e)
    {
        // A non-null message means invalid input. Focus goes back to the editor and, after a 100
        // ms wait, the hint is shown, unless the form has been disposed by then.
        string msg = ValidationHexEdit(sender);
        if (msg != null)
        {
            ((Control)sender).Focus();

            await Task.Delay(100);
            if (IsDisposed || Disposing)
            {
                return;
            }
            Invoke(new Action(() =>
            {
                pgCanID.ToolTipController.ShowHint(msg);
            }));
            return;
        }
        // Valid hex input gets the 0x prefix added.
        rieTeHex_ParseEditValue((TextEdit)sender);
    }
    private string ValidationHexEdit(object sender)
    {
        // The focused row chooses hex or decimal checking. Other rows return null, which counts as
        // valid.
        string msg = null;
        if (pgCanID.FocusedRow == rowIdVal || pgCanID.FocusedRow == rowIdMask || pgCanID.FocusedRow == rowDataKeyValue)
        {
            msg = ParseHex((TextEdit)sender);
        }
        else if (pgCanID.FocusedRow == rowDataKeyStartBit || pgCanID.FocusedRow == rowDataKeyBitLen)
        {
            msg = ParseInt((TextEdit)sender);
        }
        return msg;
    }
    private string ParseHex(TextEdit e)
    {
        string msg = null;
        uint a;
        // Accepts text with or without a lowercase 0x prefix. For example, "0x7FF" parses to 2047,
        // which then goes to the matching conf check; that check returns an error text or null.
        if (uint.TryParse(StripHexPrefix(e.Text), NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out a))
        {
            if (pgCanID.FocusedRow == rowIdVal)
            {
                msg = conf.IdValCheck(a);
            }
            else if (pgCanID.FocusedRow == rowIdMask)
            {
                msg = conf.IdMaskCheck(a);
            }
            else if (pgCanID.FocusedRow == rowDataKeyValue)
            {
                msg = conf.DataKeyValueCheck(a);
            }
        }
        else
        {
            msg = ResourceTextUI.AgstCanIdForm_ParseHex_InputHex;
        }
        return msg;
    }
    /// <summary>
    /// Only the lowercase "0x" prefix is removed, so text like "0X1A" fails hex parsing.
    /// </summary>
    private static string StripHexPrefix(string text)
    => text != null && text.StartsWith("0x", StringComparison.Ordinal) ? text.Substring(2) : text;
    private string ParseInt(TextEdit textEdit)
    {
        string msg = null;
        uint a;
        // Decimal digits only. A negative or fractional value fails and returns the input prompt.
        if (uint.TryParse(textEdit.Text, out a))
        {
            if (pgCanID.FocusedRow == rowDataKeyStartBit)
            {
                msg = conf.DataKeyStartBitCheck(a);
            }
            else if (pgCanID.FocusedRow == rowDataKeyBitLen)
            {
                msg = conf.DataKeyBitLenCheck(a);
            }
        }
        else
        {
            msg = ResourceTextUI.AgstCanIdForm_ParseInt_InputDecimal;
        }
        return msg;
    }
    private void rieTeHex_ParseEditValue(DevExpress.XtraEditors.TextEdit textEdit)
    {
        // CompareOrdinal over two characters also handles text shorter than the prefix. For
        // example, "1A" becomes "0x1A", and "0x1A" is left as is.
        if (textEdit.Text != null && string.CompareOrdinal("0x", 0, textEdit.Text, 0, 2) != 0)
        {
            textEdit.Text = "0x" + textEdit.Text;
        }
    }
    public bool Edit(CanIdConf conf)
    {
        // Works on a copy, so Cancel or a closing error leaves the caller's object untouched. An
        // idVal of 0 is treated as unset, and both the value and the mask get their defaults.
        this.conf = CustomCopyFrom(conf);
        if (this.conf.idVal == 0)
        {
            this.conf.IdValSetDefault();
            this.conf.IdMaskSetDefault();
        }
        pgCanID.SelectedObject = this.conf;
        if (ShowDialog() != DialogResult.OK) return false;
        // Only OK writes the edits back into the caller's instance. The return value tells the
        // caller whether that happened.
        CustomCopyTo(this.conf, conf);
        return true;
    }
    public CanIdConf CustomCopyFrom(CanIdConf source) => new(source);
    public void CustomCopyTo(CanIdConf source, CanIdConf target) => target.GetValuesFrom(source);

    private void AgstCanIdForm_Load(object sender, EventArgs e)
    {
        // Applies the saved parse setting, so the timer can start as soon as the dialog opens.
        CheckEdit1_EditValueChanged(null, null);
        pgCanID.Height = appConfig.largeFont == true ? 172 : 141;
        toolTipController1.AutoPopDelay = 100000000;
        // Replaces the controller set in the constructor; ResetHoverHint hides hints on both.
        pgCanID.ToolTipController = toolTipController1;
        var h = appConfig.largeFont == true ? 27 : 21;
        // Overrides the height set above. Seven rows at 21 give 147, or 189 with large font.
        this.pgCanID.Height = h * this.pgCanID.Rows.Count;
    }
    private void rieluIdTypes_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
    {
        // Writes the type straight into conf so row states repaint at once. With the mask off, the
        // mask returns to its default for the new type.
        conf.idType = (CANidType)e.NewValue;
        if (!conf.isNeedIdMask)
        {
            conf.IdMaskSetDefault();
        }
    }
    private void pgCanID_MouseHover(object sender, EventArgs e)
    {
    }
    private void pgCanID_MouseMove(object sender, MouseEventArgs e)
    {
        if (sender is not PropertyGridControl propertyGridControl)
        {
            ResetHoverHint();
            return;
        }
        VGridHitInfo hitInfo = propertyGridControl.CalcHitInfo(e.Location);
        if (hitInfo.HitInfoType == HitInfoTypeEnum.Cell && IsHintRow(hitInfo.Row))
        {
            // A repeated event at the same point and row leaves the running one-second wait alone
            // instead of restarting it.
            if (ReferenceEquals(hoverHintView, propertyGridControl) &&
                hoverHintLocation == e.Location &&
                ReferenceEquals(hoverHintRow, hitInfo.Row))
            {
                return;
            }
            StartHoverHintTimer(propertyGridControl, e.Location, hitInfo.Row);
            return;
        }
        // Pointer outside the mask and data-key cells cancels any pending or shown hint.
        ResetHoverHint();
    }
    private void PgCanID_MouseLeave(object sender, EventArgs e)
    {
        if (sender is Control control)
        {
            control.Cursor = Cursors.Default;
        }
        ResetHoverHint();
    }
    private void HoverHintTimer_Tick(object sender, EventArgs e)
    {
        // One-shot: the timer stops first. The hint shows only if the stored point still hits the
        // same row.
        hoverHintTimer.Stop();
        if (hoverHintView == null || hoverHintRow == null)
        {
            return;
        }
        VGridHitInfo hitInfo = hoverHintView.CalcHitInfo(hoverHintLocation);
        if (hitInfo.HitInfoType != HitInfoTypeEnum.Cell || !ReferenceEquals(hitInfo.Row, hoverHintRow))
        {
            ResetHoverHint();
            return;
        }
        ShowHoverHint(hoverHintRow);
    }
    private void StartHoverHintTimer(PropertyGridControl view, Point location, BaseRow row)
    {
        // Resets first, so any previous hint is hidden and the delay restarts from zero.
        ResetHoverHint();
        hoverHintView = view;
        hoverHintLocation = location;
        hoverHintRow = row;
        hoverHintTimer.Start();
    }
    private void ResetHoverHint()
    {
        hoverHintTimer.Stop();
        hoverHintView = null;
        hoverHintRow = null;
        // Both controllers are hidden because the grid's controller is swapped between the
        // constructor and Load.
        pgCanID.ToolTipController.HideHint();
        toolTipController1.HideHint();
    }
    private bool IsHintRow(BaseRow row)
    => ReferenceEquals(row, rowIdMask) || ReferenceEquals(row, rowDataKeyValue);
    private void ShowHoverHint(BaseRow row)
    {
        if (ReferenceEquals(row, rowIdMask))
        {
            // The mask row shows a super tip built from the first image in imageCollection1. The
            // data-key row shows text. Both appear at the current cursor position.
            DevExpress.Utils.ToolTipControllerShowEventArgs args = new()
            {
                ToolTipType = DevExpress.Utils.ToolTipType.SuperTip,
                ToolTipImage = imageCollection1.Images[0]
            };
            pgCanID.ToolTipController.ShowHint(args, Cursor.Position);
            return;
        }
        if (ReferenceEquals(row, rowDataKeyValue))
        {
            pgCanID.ToolTipController.ShowHint(ResourceTextUI.AgstCanIdForm_ShowHoverHint_CanIdHint, Cursor.Position);
        }
    }
    private void AgstCanIdForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            // KeyPreview lets the form see Escape first. Setting Handled stops the key from
            // reaching the focused control.
            e.Handled = true;
            Close();
        }
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // Only components are disposed here; the two timers are created outside it.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstCanIdForm));
        this.pgCanID = new PropertyGridControlCustom();
        this.rieluIdTypes = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
        this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.rieTeHex = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.rieTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.rowIdType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
        this.rowIdVal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
        this.rowIsNeedMask = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
        this.rowIdMask = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
        this.rowDataKeyStartBit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
        this.rowDataKeyBitLen = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
        this.rowDataKeyValue = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
        this.toolTipController1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
        this.pgApp = new PropertyGridControlCustom();
        this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.rieAppConf = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
        this.groupRes = new DevExpress.XtraEditors.GroupControl();
        this.txtResult = new DevExpress.XtraEditors.TextEdit();
        this.groupData = new DevExpress.XtraEditors.GroupControl();
        this.gcData = new GSMConf.CustomControl.GridControlCustom();
        this.gvData = new GSMConf.CustomControl.GridViewCustom();
        this.gc0 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gc1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gc2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gc3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gc4 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gc5 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gc6 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gc7 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gc8 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
        this.btnOk = new DevExpress.XtraEditors.SimpleButton();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.tpMainA = new DevExpress.Utils.Layout.TablePanel();
        this.tpMainAButton = new DevExpress.Utils.Layout.TablePanel();
        ((System.ComponentModel.ISupportInitialize)(this.pgCanID)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rieluIdTypes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rieTeHex)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rieTextEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pgApp)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rieAppConf)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupRes)).BeginInit();
        this.groupRes.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupData)).BeginInit();
        this.groupData.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tpMainA)).BeginInit();
        this.tpMainA.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tpMainAButton)).BeginInit();
        this.tpMainAButton.SuspendLayout();
        this.SuspendLayout();
        // 
        // pgCanID
        // 
        this.tpMainA.SetColumn(this.pgCanID, 0);
        this.pgCanID.Cursor = System.Windows.Forms.Cursors.Default;
        resources.ApplyResources(this.pgCanID, "pgCanID");
        this.pgCanID.Name = "pgCanID";
        this.pgCanID.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
        this.pgCanID.OptionsBehavior.UseTabKey = false;
        this.pgCanID.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
        this.pgCanID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieluIdTypes,
            this.repositoryItemCheckEdit1,
            this.rieTeHex,
            this.rieTextEdit});
        this.tpMainA.SetRow(this.pgCanID, 0);
        this.pgCanID.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowIdType,
            this.rowIdVal,
            this.rowIsNeedMask,
            this.rowIdMask,
            this.rowDataKeyStartBit,
            this.rowDataKeyBitLen,
            this.rowDataKeyValue});
        this.pgCanID.ToolTipController = this.toolTipController1;
        this.pgCanID.CustomDrawRowValueCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler(this.pgCanID_CustomDrawRowValueCell);
        this.pgCanID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pgCanID_KeyDown);
        this.pgCanID.MouseHover += new System.EventHandler(this.pgCanID_MouseHover);
        this.pgCanID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pgCanID_MouseMove);
        // 
        // rieluIdTypes
        // 
        resources.ApplyResources(this.rieluIdTypes, "rieluIdTypes");
        this.rieluIdTypes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieluIdTypes.Buttons"))))});
        this.rieluIdTypes.Name = "rieluIdTypes";
        this.rieluIdTypes.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rieluIdTypes_EditValueChanging);
        // 
        // repositoryItemCheckEdit1
        // 
        resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
        this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
        // 
        // rieTeHex
        // 
        resources.ApplyResources(this.rieTeHex, "rieTeHex");
        this.rieTeHex.DisplayFormat.FormatString = "X";
        this.rieTeHex.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.rieTeHex.EditFormat.FormatString = "X";
        this.rieTeHex.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.rieTeHex.Name = "rieTeHex";
        // 
        // rieTextEdit
        // 
        resources.ApplyResources(this.rieTextEdit, "rieTextEdit");
        this.rieTextEdit.Name = "rieTextEdit";
        // 
        // rowIdType
        // 
        resources.ApplyResources(this.rowIdType, "rowIdType");
        this.rowIdType.Name = "rowIdType";
        this.rowIdType.Properties.Caption = resources.GetString("rowIdType.Properties.Caption");
        this.rowIdType.Properties.FieldName = "idType";
        this.rowIdType.Properties.RowEdit = this.rieluIdTypes;
        // 
        // rowIdVal
        // 
        resources.ApplyResources(this.rowIdVal, "rowIdVal");
        this.rowIdVal.Name = "rowIdVal";
        this.rowIdVal.Properties.Caption = resources.GetString("rowIdVal.Properties.Caption");
        this.rowIdVal.Properties.DisplayFormat.FormatString = "X";
        this.rowIdVal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.rowIdVal.Properties.FieldName = "idVal";
        this.rowIdVal.Properties.RowEdit = this.rieTeHex;
        // 
        // rowIsNeedMask
        // 
        resources.ApplyResources(this.rowIsNeedMask, "rowIsNeedMask");
        this.rowIsNeedMask.Name = "rowIsNeedMask";
        this.rowIsNeedMask.Properties.Caption = resources.GetString("rowIsNeedMask.Properties.Caption");
        this.rowIsNeedMask.Properties.FieldName = "isNeedIdMask";
        this.rowIsNeedMask.Properties.RowEdit = this.repositoryItemCheckEdit1;
        // 
        // rowIdMask
        // 
        resources.ApplyResources(this.rowIdMask, "rowIdMask");
        this.rowIdMask.Name = "rowIdMask";
        this.rowIdMask.Properties.Caption = resources.GetString("rowIdMask.Properties.Caption");
        this.rowIdMask.Properties.DisplayFormat.FormatString = "X";
        this.rowIdMask.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.rowIdMask.Properties.FieldName = "idMask";
        this.rowIdMask.Properties.ImageOptions.SvgImage = Resources.about;
        this.rowIdMask.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
        this.rowIdMask.Properties.RowEdit = this.rieTeHex;
        // 
        // rowDataKeyStartBit
        // 
        resources.ApplyResources(this.rowDataKeyStartBit, "rowDataKeyStartBit");
        this.rowDataKeyStartBit.Name = "rowDataKeyStartBit";
        this.rowDataKeyStartBit.Properties.Caption = resources.GetString("rowDataKeyStartBit.Properties.Caption");
        this.rowDataKeyStartBit.Properties.FieldName = "dataKeyStartBit";
        this.rowDataKeyStartBit.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
        this.rowDataKeyStartBit.Properties.RowEdit = this.rieTextEdit;
        // 
        // rowDataKeyBitLen
        // 
        resources.ApplyResources(this.rowDataKeyBitLen, "rowDataKeyBitLen");
        this.rowDataKeyBitLen.Name = "rowDataKeyBitLen";
        this.rowDataKeyBitLen.Properties.Caption = resources.GetString("rowDataKeyBitLen.Properties.Caption");
        this.rowDataKeyBitLen.Properties.FieldName = "dataKeyBitLen";
        this.rowDataKeyBitLen.Properties.RowEdit = this.rieTextEdit;
        // 
        // rowDataKeyValue
        // 
        this.rowDataKeyValue.Name = "rowDataKeyValue";
        this.rowDataKeyValue.Properties.Caption = resources.GetString("rowDataKeyValue.Properties.Caption");
        this.rowDataKeyValue.Properties.DisplayFormat.FormatString = "X";
        this.rowDataKeyValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.rowDataKeyValue.Properties.FieldName = "dataKeyValue";
        this.rowDataKeyValue.Properties.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rowDataKeyValue.Properties.ImageOptions.SvgImage")));
        this.rowDataKeyValue.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
        this.rowDataKeyValue.Properties.RowEdit = this.rieTeHex;
        // 
        // toolTipController1
        // 
        this.toolTipController1.AutoPopDelay = 100000000;
        this.toolTipController1.LongDuration = 30000;
        // 
        // pgApp
        // 
        this.pgApp.AutoGenerateRows = false;
        this.tpMainA.SetColumn(this.pgApp, 0);
        this.pgApp.Cursor = System.Windows.Forms.Cursors.Default;
        resources.ApplyResources(this.pgApp, "pgApp");
        this.pgApp.Name = "pgApp";
        this.pgApp.OptionsBehavior.UseTabKey = false;
        this.pgApp.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
        this.pgApp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.rieAppConf});
        this.tpMainA.SetRow(this.pgApp, 1);
        this.pgApp.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row});
        // 
        // repositoryItemCheckEdit2
        // 
        resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
        this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
        // 
        // rieAppConf
        // 
        resources.ApplyResources(this.rieAppConf, "rieAppConf");
        this.rieAppConf.Name = "rieAppConf";
        // 
        // row
        // 
        this.row.Name = "row";
        this.row.Properties.Caption = resources.GetString("row.Properties.Caption");
        this.row.Properties.FieldName = "parseRealTime";
        this.row.Properties.RowEdit = this.rieAppConf;
        // 
        // groupRes
        // 
        this.groupRes.Appearance.Options.UseTextOptions = true;
        this.groupRes.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.groupRes, "groupRes");
        this.tpMainA.SetColumn(this.groupRes, 0);
        this.groupRes.Controls.Add(this.txtResult);
        this.groupRes.Name = "groupRes";
        this.tpMainA.SetRow(this.groupRes, 3);
        // 
        // txtResult
        // 
        resources.ApplyResources(this.txtResult, "txtResult");
        this.txtResult.Name = "txtResult";
        this.txtResult.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtResult.Properties.Appearance.Font")));
        this.txtResult.Properties.Appearance.Options.UseFont = true;
        this.txtResult.Properties.Appearance.Options.UseTextOptions = true;
        this.txtResult.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txtResult.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.txtResult.TabStop = false;
        // 
        // groupData
        // 
        this.groupData.Appearance.Options.UseTextOptions = true;
        this.groupData.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.tpMainA.SetColumn(this.groupData, 0);
        this.groupData.Controls.Add(this.gcData);
        resources.ApplyResources(this.groupData, "groupData");
        this.groupData.Name = "groupData";
        this.tpMainA.SetRow(this.groupData, 2);
        // 
        // gcData
        // 
        resources.ApplyResources(this.gcData, "gcData");
        this.gcData.MainView = this.gvData;
        this.gcData.Name = "gcData";
        this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
        // 
        // gvData
        // 
        this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc0,
            this.gc1,
            this.gc2,
            this.gc3,
            this.gc4,
            this.gc5,
            this.gc6,
            this.gc7,
            this.gc8});
        this.gvData.GridControl = this.gcData;
        this.gvData.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
        this.gvData.Name = "gvData";
        this.gvData.OptionsLayout.StoreFormatRules = true;
        this.gvData.OptionsSelection.MultiSelect = true;
        this.gvData.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
        this.gvData.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvData_CustomDrawCell);
        // 
        // gc0
        // 
        this.gc0.AppearanceCell.Options.UseFont = true;
        this.gc0.AppearanceCell.Options.UseTextOptions = true;
        this.gc0.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gc0.AppearanceHeader.Options.UseTextOptions = true;
        this.gc0.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.gc0, "gc0");
        this.gc0.FieldName = "MessageID";
        this.gc0.Name = "gc0";
        this.gc0.OptionsColumn.AllowShowHide = false;
        this.gc0.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gc0.OptionsColumn.FixedWidth = true;
        this.gc0.OptionsFilter.AllowAutoFilter = false;
        this.gc0.OptionsFilter.AllowFilter = false;
        // 
        // gc1
        // 
        this.gc1.AppearanceCell.Options.UseFont = true;
        this.gc1.AppearanceCell.Options.UseTextOptions = true;
        this.gc1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gc1.AppearanceHeader.Options.UseTextOptions = true;
        this.gc1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.gc1, "gc1");
        this.gc1.FieldName = "Data1";
        this.gc1.Name = "gc1";
        this.gc1.OptionsColumn.AllowShowHide = false;
        this.gc1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gc1.OptionsColumn.FixedWidth = true;
        this.gc1.OptionsFilter.AllowAutoFilter = false;
        this.gc1.OptionsFilter.AllowFilter = false;
        // 
        // gc2
        // 
        this.gc2.AppearanceCell.Options.UseFont = true;
        this.gc2.AppearanceCell.Options.UseTextOptions = true;
        this.gc2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gc2.AppearanceHeader.Options.UseTextOptions = true;
        this.gc2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.gc2, "gc2");
        this.gc2.FieldName = "Data2";
        this.gc2.Name = "gc2";
        this.gc2.OptionsColumn.AllowShowHide = false;
        this.gc2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gc2.OptionsColumn.FixedWidth = true;
        this.gc2.OptionsFilter.AllowAutoFilter = false;
        this.gc2.OptionsFilter.AllowFilter = false;
        // 
        // gc3
        // 
        this.gc3.AppearanceCell.Options.UseFont = true;
        this.gc3.AppearanceCell.Options.UseTextOptions = true;
        this.gc3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gc3.AppearanceHeader.Options.UseTextOptions = true;
        this.gc3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.gc3, "gc3");
        this.gc3.FieldName = "Data3";
        this.gc3.Name = "gc3";
        this.gc3.OptionsColumn.AllowShowHide = false;
        this.gc3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gc3.OptionsColumn.FixedWidth = true;
        this.gc3.OptionsFilter.AllowAutoFilter = false;
        this.gc3.OptionsFilter.AllowFilter = false;
        // 
        // gc4
        // 
        this.gc4.AppearanceCell.Options.UseFont = true;
        this.gc4.AppearanceCell.Options.UseTextOptions = true;
        this.gc4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gc4.AppearanceHeader.Options.UseTextOptions = true;
        this.gc4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.gc4, "gc4");
        this.gc4.FieldName = "Data4";
        this.gc4.Name = "gc4";
        this.gc4.OptionsColumn.AllowShowHide = false;
        this.gc4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gc4.OptionsColumn.FixedWidth = true;
        this.gc4.OptionsFilter.AllowAutoFilter = false;
        this.gc4.OptionsFilter.AllowFilter = false;
        // 
        // gc5
        // 
        this.gc5.AppearanceCell.Options.UseFont = true;
        this.gc5.AppearanceCell.Options.UseTextOptions = true;
        this.gc5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gc5.AppearanceHeader.Options.UseTextOptions = true;
        this.gc5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.gc5, "gc5");
        this.gc5.FieldName = "Data5";
        this.gc5.Name = "gc5";
        this.gc5.OptionsColumn.AllowShowHide = false;
        this.gc5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gc5.OptionsColumn.FixedWidth = true;
        this.gc5.OptionsFilter.AllowAutoFilter = false;
        this.gc5.OptionsFilter.AllowFilter = false;
        // 
        // gc6
        // 
        this.gc6.AppearanceCell.Options.UseFont = true;
        this.gc6.AppearanceCell.Options.UseTextOptions = true;
        this.gc6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gc6.AppearanceHeader.Options.UseTextOptions = true;
        this.gc6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.gc6, "gc6");
        this.gc6.FieldName = "Data6";
        this.gc6.Name = "gc6";
        this.gc6.OptionsColumn.AllowShowHide = false;
        this.gc6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gc6.OptionsColumn.FixedWidth = true;
        this.gc6.OptionsFilter.AllowAutoFilter = false;
        this.gc6.OptionsFilter.AllowFilter = false;
        // 
        // gc7
        // 
        this.gc7.AppearanceCell.Options.UseFont = true;
        this.gc7.AppearanceCell.Options.UseTextOptions = true;
        this.gc7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gc7.AppearanceHeader.Options.UseTextOptions = true;
        this.gc7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.gc7, "gc7");
        this.gc7.FieldName = "Data7";
        this.gc7.Name = "gc7";
        this.gc7.OptionsColumn.AllowShowHide = false;
        this.gc7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gc7.OptionsColumn.FixedWidth = true;
        this.gc7.OptionsFilter.AllowAutoFilter = false;
        this.gc7.OptionsFilter.AllowFilter = false;
        // 
        // gc8
        // 
        this.gc8.AppearanceCell.Options.UseFont = true;
        this.gc8.AppearanceCell.Options.UseTextOptions = true;
        this.gc8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gc8.AppearanceHeader.Options.UseTextOptions = true;
        this.gc8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.gc8, "gc8");
        this.gc8.FieldName = "Data8";
        this.gc8.Name = "gc8";
        this.gc8.OptionsColumn.AllowShowHide = false;
        this.gc8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gc8.OptionsColumn.FixedWidth = true;
        this.gc8.OptionsFilter.AllowAutoFilter = false;
        this.gc8.OptionsFilter.AllowFilter = false;
        // 
        // btnCancle
        // 
        resources.ApplyResources(this.btnCancle, "btnCancle");
        this.tpMainAButton.SetColumn(this.btnCancle, 2);
        this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancle.Name = "btnCancle";
        this.tpMainAButton.SetRow(this.btnCancle, 0);
        this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
        // 
        // btnOk
        // 
        resources.ApplyResources(this.btnOk, "btnOk");
        this.tpMainAButton.SetColumn(this.btnOk, 1);
        this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.btnOk.Name = "btnOk";
        this.tpMainAButton.SetRow(this.btnOk, 0);
        // 
        // imageCollection1
        // 
        resources.ApplyResources(this.imageCollection1, "imageCollection1");
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
        this.imageCollection1.Images.SetKeyName(0, "Screenshot_292.png");
        // 
        // tpMainA
        // 
        this.tpMainA.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
        this.tpMainA.Controls.Add(this.groupRes);
        this.tpMainA.Controls.Add(this.groupData);
        this.tpMainA.Controls.Add(this.pgApp);
        this.tpMainA.Controls.Add(this.pgCanID);
        this.tpMainA.Controls.Add(this.tpMainAButton);
        resources.ApplyResources(this.tpMainA, "tpMainA");
        this.tpMainA.Name = "tpMainA";
        this.tpMainA.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 145F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
        // 
        // tpMainAButton
        // 
        resources.ApplyResources(this.tpMainAButton, "tpMainAButton");
        this.tpMainA.SetColumn(this.tpMainAButton, 0);
        this.tpMainAButton.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 34F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
        this.tpMainAButton.Controls.Add(this.btnOk);
        this.tpMainAButton.Controls.Add(this.btnCancle);
        this.tpMainAButton.Name = "tpMainAButton";
        this.tpMainA.SetRow(this.tpMainAButton, 5);
        this.tpMainAButton.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tpMainA);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.KeyPreview = true;
        this.Name = "AgstCanIdForm";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AgstCanIdForm_FormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AgstCanIdForm_FormClosed);
        this.Load += new System.EventHandler(this.AgstCanIdForm_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AgstCanIdForm_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.pgCanID)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rieluIdTypes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rieTeHex)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rieTextEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pgApp)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rieAppConf)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupRes)).EndInit();
        this.groupRes.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupData)).EndInit();
        this.groupData.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tpMainA)).EndInit();
        this.tpMainA.ResumeLayout(false);
        this.tpMainA.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tpMainAButton)).EndInit();
        this.tpMainAButton.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    /// <summary>
    /// Field names on its rows bind to conf members, and the same names key the properties
    /// dictionary.
    /// </summary>
    private PropertyGridControlCustom pgCanID;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIdType;
    private DevExpress.XtraEditors.SimpleButton btnCancle;
    private DevExpress.XtraEditors.SimpleButton btnOk;
    private RepositoryItemLookUpEditHints rieluIdTypes;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIdVal;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIsNeedMask;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDataKeyStartBit;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDataKeyBitLen;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDataKeyValue;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieTeHex;
    private DevExpress.XtraEditors.GroupControl groupRes;
    private DevExpress.XtraEditors.TextEdit txtResult;
    private PropertyGridControlCustom pgApp;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieAppConf;
    /// <summary>
    /// Bound to appConfig.parseRealTime; its value decides whether live parsing runs.
    /// </summary>
    private DevExpress.XtraVerticalGrid.Rows.EditorRow row;
    private DevExpress.XtraEditors.GroupControl groupData;
    private GridControlCustom gcData;
    private GridViewCustom gvData;
    private DevExpress.XtraGrid.Columns.GridColumn gc0;
    private DevExpress.XtraGrid.Columns.GridColumn gc1;
    private DevExpress.XtraGrid.Columns.GridColumn gc2;
    private DevExpress.XtraGrid.Columns.GridColumn gc3;
    private DevExpress.XtraGrid.Columns.GridColumn gc4;
    private DevExpress.XtraGrid.Columns.GridColumn gc5;
    private DevExpress.XtraGrid.Columns.GridColumn gc6;
    private DevExpress.XtraGrid.Columns.GridColumn gc7;
    private DevExpress.XtraGrid.Columns.GridColumn gc8;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieTextEdit;
    private GSMConf.CustomControl.ToolTipControllerCustom toolTipController1;
    private DevExpress.Utils.ImageCollection imageCollection1;
    public DevExpress.XtraVerticalGrid.Rows.EditorRow rowIdMask;
    private DevExpress.Utils.Layout.TablePanel tpMainA;
    private DevExpress.Utils.Layout.TablePanel tpMainAButton;
}
