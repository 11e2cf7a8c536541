/*
 * Modal editor for one channel's CAN parsing settings that also previews the parse on live bus
 * data. Rows for the settings object are built by reflection, and a one-second timer finds the
 * matching buffered CAN message, decodes it with the current settings and shows the result, the
 * raw data bytes and, for discrete settings, the individual bits. Ticking byte checkboxes above
 * the data rewrites startBit and bitNum. Pending text edits are kept in a dictionary so the
 * preview can use them before they are posted. Edit shows the form and, on OK, copies the edited
 * settings into the caller's object; closing turns CAN reading back off if it was off when the
 * form opened.
 */
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.StyleFormatConditions;
using GSMConf.Configs.AGST;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace GSMConf.Controls.AGSTControls
{
    /// <summary>
    /// Holds the settings object and device passed in, plus all state shared by the timer, grid,
    /// checkbox and hover-hint handlers below.
    /// </summary>
    public class AgstPropertyGridForm : XtraForm
    {
        #region vars

        /// <summary>
        /// Settings object edited in place by pgAutoFilling; its runtime type picks the decoding
        /// branch in ParceDataID and decides whether the bit grids are shown.
        /// </summary>
        private readonly object parceConf;
        private readonly AppConfig appConfig;
        /// <summary>
        /// Drives periodic re-parsing while live parsing is on; CheckEdit1_EditValueChanged starts
        /// and stops it.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 1000 };
        /// <summary>
        /// One-shot delay before a hover hint; each tick stops it, and StartHoverHintTimer restarts
        /// it whenever the pointer moves to a new spot.
        /// </summary>
        private readonly Timer hoverHintTimer = new Timer { Interval = 1000 };
        /// <summary>
        /// Public properties of parceConf, read once; RefreshPropertyGrid builds rows from it and
        /// Validating looks up the edited property in it.
        /// </summary>
        private readonly List<PropertyInfo> propList;
        /// <summary>
        /// Only the first character of the culture's separator is kept, so Validating can swap
        /// single characters.
        /// </summary>
        private readonly char decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
        private readonly AgstCanConfig canConf;
        private readonly CanIdConf idCan;
        private readonly IAGDevice agDevice;
        /// <summary>
        /// Bus bit mask; Timer_Tick tests it against each part's BusNum, and when parts are looked
        /// up by key the value 3 means both bus 1 and bus 2.
        /// </summary>
        private readonly int canBusMask;
        public ILogger logger;
        /// <summary>
        /// True when CAN reading was off before the form opened. It is captured before the
        /// constructor may start reading, so FormClosing stops reading only in that case.
        /// </summary>
        private readonly bool needOfCan;

        /// <summary>
        /// One entry per data byte, numbered 0 to 7, bound to the checkbox row of vGridControl1;
        /// the constructor replaces this initial empty list.
        /// </summary>
        private BindingList<ByteSelect> bitSelect { get; set; } = new BindingList<ByteSelect>();
        /// <summary>
        /// Bit cells for the first 32 characters of the binary message string, numbered 1 to 32 but
        /// reversed within each byte by ReverseBitList; filled only for discrete settings.
        /// </summary>
        private BindingList<Bit> bit32 { get; set; } = new BindingList<Bit>();
        /// <summary>
        /// Bit cells for characters 32 to 63 of the binary string, numbered 33 to 64 and reversed
        /// the same way.
        /// </summary>
        private BindingList<Bit> bit164 { get; set; } = new BindingList<Bit>();
        /// <summary>
        /// Raw values typed into text-edit rows, keyed by property name, before they are posted;
        /// GetNewestValue prefers these over the values on the object.
        /// </summary>
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        /// <summary>
        /// Holds at most one part, the message being decoded, as the data source of gcData.
        /// </summary>
        private readonly BindingList<CanBufferPart> canBufferPart = new BindingList<CanBufferPart>();
        /// <summary>
        /// 1-based indices of the data bytes shown as selected, with key equal to value; rebuilt on
        /// each tick from startBit and bitNum and changed by the byte checkboxes.
        /// </summary>
        private readonly Dictionary<int, int> indexSelect = new Dictionary<int, int>();
        private int _versionModul;
        /// <summary>
        /// Pending hover target: the grid, point and row field captured when the hint timer
        /// started; HoverHintTimer_Tick checks them again before showing.
        /// </summary>
        private PropertyGridControl hoverHintView;
        private Point hoverHintLocation;
        private string hoverHintFieldName;
        #endregion vars
        /// <summary>
        /// Record for one data byte checkbox; selectBit is bound to rowSelect.
        /// </summary>
        private class ByteSelect
        {
            public int bitNum { get; set; }
            public bool selectBit { get; set; }

            public ByteSelect(int i)
            {
                bitNum = i;
            }
        }

        /// <summary>
        /// 64-character binary form of the last discrete message drawn into the bit grids. It stays
        /// empty until the first one, so the first fill marks no bit as changed.
        /// </summary>
        private string bitString = "";

        /// <summary>
        /// Wires handlers and does a first pass. Order matters: the CAN state is read into
        /// needOfCan before CheckEdit1_EditValueChanged may start reading. Timer_Tick can run once
        /// before bitSelect is filled, and in that case SetLabelText finds no byte rows to mark.
        /// </summary>
        public AgstPropertyGridForm(AgstCanConfig canConf, AppConfig appConfig, string textString, ILogger baseLogger, object parceConf, CanIdConf idCan, IAGDevice agDevice,int canBusMask ,int versionModul)
        {
            logger = baseLogger;
            InitializeComponent();
            Text = textString;
            _versionModul = versionModul;

            this.canConf = canConf;
            this.parceConf = parceConf;
            this.appConfig = appConfig;
            this.idCan = idCan;
            this.agDevice = agDevice;
            this.canBusMask = canBusMask;
            // Reflection order of these properties sets the row order, since the grid is
            // configured with no sorting.
            this.propList = parceConf.GetType().GetProperties().ToList();
            RefreshPropertyGrid();
            // rieAppConf is the editor of the parseRealTime row in pgApp, so toggling that row
            // starts or stops live parsing.
            rieAppConf.CheckedChanged += CheckEdit1_EditValueChanged;
            pgApp.SelectedObject = appConfig;
            // Captured before the call below that can start CAN reading.
            needOfCan = !agDevice.CanControl._isStarted;

            timer.Tick += Timer_Tick;
            hoverHintTimer.Tick += HoverHintTimer_Tick;
            pgAutoFilling.MouseLeave += PgAutoFilling_MouseLeave;
            // Applies the current parseRealTime value at once: either starts the timer and CAN
            // reading, or shows the prompt text.
            CheckEdit1_EditValueChanged(null, null);
            FormClosed += AgstPropertyGridForm_FormClosed;
            txtResult.BackColor = groupRes.BackColor;

            // Runs one parse immediately so a result appears without waiting a full timer
            // interval.
            if (this.appConfig.controlCan)
            {
                Timer_Tick(null, null);
            }

            bitSelect = new BindingList<ByteSelect>();
            for (int i = 0; i < 8; i++)
            {
                bitSelect.Add(new ByteSelect(i));
            }

            vGridControl1.DataSource = bitSelect;
            gcData.DataSource = canBufferPart;

            // Bit grids apply only to discrete settings; otherwise their layout row is hidden and
            // the form shrinks by the group's height.
            if (parceConf is CanDiscrParcerConf)
            {
                for (int i = 1; i <= 32; i++)
                {
                    bit32.Add(new Bit(i, '0'));
                }

                // After reversal the first record shows number 8, then 7 down to 1, then 16 down
                // to 9, and so on for each byte.
                bit32 = ReverseBitList(bit32);

                for (int i = 33; i <= 64; i++)
                {
                    bit164.Add(new Bit(i, '0'));
                }

                bit164 = ReverseBitList(bit164);

                vBitControl.DataSource = bit32;
                vBitControl2.DataSource = bit164;
                vBitControl.RecordWidth = 23;
                vBitControl2.RecordWidth = 23;
            }
            else
            {
                tpMainA.SetRowVisible(groupControl1, false);
                Height -= groupControl1.Height;
            }

            // Focusing the status row first lets Edit_CheckedChanged, which acts only on that row,
            // set the read-only state of statusBitNmb and goodStatusMarker.
            pgAutoFilling.FocusedRow = pgAutoFilling.Rows.FirstOrDefault(r => r.Properties.FieldName == "isStatusUsed");
            Edit_CheckedChanged(null, null);
            // vBitControl gets this handler in the designer; this line adds it for the second
            // grid.
            this.vBitControl2.CustomDrawRowValueCell += vBitControl_CustomDrawRowValueCell;

            this.Appearance.Font = new Font("Tahoma", 10, FontStyle.Regular);
        }

        /// <summary>
        /// Splits the list into four groups of eight, reverses each group and concatenates them, so
        /// 1..8 becomes 8..1 and 9..16 becomes 16..9; entries past 32 are dropped. The input list
        /// is cleared and a new list returned, so callers must use the result.
        /// </summary>
        private BindingList<Bit> ReverseBitList(BindingList<Bit> bitList)
        {
            List<List<Bit>> tempBitL = new List<List<Bit>>();
            for (int i = 0; i <= 3; i++)
            {
                tempBitL.Add(bitList.Skip(i * 8).Take(8).ToList());
            }

            tempBitL.ForEach(b => { b.Reverse(); });
            bitList.Clear();
            List<Bit> bitL = new List<Bit>();
            tempBitL.ForEach(b => { bitL = bitL.Concat(b).ToList(); });

            return new BindingList<Bit>(bitL);
        }

        /// <summary>
        /// Rebuilds every row for parceConf. Setting SelectedObject to null first forces the grid
        /// to rebind to the same object, so values changed in code, such as by the byte checkboxes,
        /// are shown.
        /// </summary>
        private void RefreshPropertyGrid()
        {
            pgAutoFilling.SelectedObject = null;
            pgAutoFilling.SelectedObject = parceConf;
            pgAutoFilling.Rows.Clear();

            for (int i = 0; i < propList.Count; ++i)
            {
                var prop = propList[i];

                int? version = prop.GetCustomAttribute<MinVersionAttribute>()?.version;

                // A row is hidden only when its property carries MinVersionAttribute with a
                // version above the module's. With no attribute the lifted comparison is false and
                // the row is shown; version 5 is hidden for module 4, version 4 is shown.
                if (!(version > _versionModul && version != null))
                {
                    EditorRow editorRow = new EditorRow
                    {
                        Name = $"row{i}",
                        OptionsRow =
                    {
                        AllowMove = false,
                        AllowSize = false,
                    },
                        Properties =
                    {
                        Caption = prop.GetCustomAttribute<DescriptionAttribute>()?.Description,
                        FieldName = prop.Name
                    }
                    };

                    // The two status fields get no info icon, matching IsHintField, which gives
                    // them no hover hint.
                    if (prop.Name != "statusBitNmb" && prop.Name != "goodStatusMarker")
                    {
                        editorRow.Properties.ImageOptions.SvgImage = Resources.about;
                        editorRow.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
                    }

                    // Checkbox rows report through Edit_CheckedChanged and text rows through
                    // Edit_EditValueChanging into properties. Float and int rows keep the default
                    // editor and are not recorded in properties.
                    if (prop.PropertyType == typeof(bool))
                    {
                        RepositoryItemCheckEdit edit = new RepositoryItemCheckEdit();
                        pgAutoFilling.RepositoryItems.Add(edit);
                        edit.CheckedChanged += Edit_CheckedChanged;
                        editorRow.Properties.RowEdit = edit;
                    }
                    else if (prop.PropertyType == typeof(float) || prop.PropertyType == typeof(int))
                    {
                        // ValidatingEditor is a grid-wide event, so once attached the handler runs
                        // for edits in every row, not only this one.
                        pgAutoFilling.ValidatingEditor += Validating;
                    }
                    else
                    {
                        RepositoryItemTextEdit edit = new RepositoryItemTextEdit();
                        pgAutoFilling.RepositoryItems.Add(edit);
                        editorRow.Properties.RowEdit = edit;
                        edit.EditValueChanging += Edit_EditValueChanging;
                    }

                    pgAutoFilling.Rows.Add(editorRow);
                }
            }

            // Grid height is the row count times a per-row height of 27 with the large font or 25
            // otherwise; 10 rows give 250 pixels.
            int multipler = appConfig.largeFont == true ? 27 : 25;
            pgAutoFilling.MinimumSize = new System.Drawing.Size(pgAutoFilling.MinimumSize.Width, multipler * pgAutoFilling.Rows.Count);
            pgAutoFilling.Size = new System.Drawing.Size(pgAutoFilling.MinimumSize.Width, multipler * pgAutoFilling.Rows.Count);
            // Keeps the caption column of the app settings grid aligned with the one above it.
            pgApp.RowHeaderWidth = pgAutoFilling.RowHeaderWidth;
        }

        /// <summary>
        /// Acts only when the focused row is isStatusUsed. When it is checked, statusBitNmb and
        /// goodStatusMarker become editable in the normal text color; otherwise they become
        /// read-only in the skin's disabled color.
        /// </summary>
        private void Edit_CheckedChanged(object sender, EventArgs e)
        {
            if (pgAutoFilling?.FocusedRow?.Properties?.FieldName == "isStatusUsed")
            {
                if ((bool)pgAutoFilling?.FocusedRow?.Properties?.Value)
                {
                    pgAutoFilling.Rows.ToList().ForEach(r =>
                   {
                       if (r.Properties.FieldName == "statusBitNmb" || r.Properties.FieldName == "goodStatusMarker")
                       {
                           r.Properties.ReadOnly = false;
                           r.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
                       }
                   });
                }
                else
                {
                    pgAutoFilling.Rows.ToList().ForEach(r =>
                    {
                        if (r.Properties.FieldName == "statusBitNmb" || r.Properties.FieldName == "goodStatusMarker")
                        {
                            r.Properties.ReadOnly = true;
                            r.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["DisabledText"];
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Records the raw pending value under the focused row's field name, overwriting any
        /// earlier one. The value is unvalidated text; GetNewestValue parses it later.
        /// </summary>
        private void Edit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            string prop = pgAutoFilling.FocusedRow.Properties.FieldName;
            if (!properties.ContainsKey(prop))
            {
                properties.Add(prop, e.NewValue);
            }
            else
            {
                properties[prop] = e.NewValue;
            }
        }

        /// <summary>
        /// Stops the parse timer and hides any pending or shown hint.
        /// </summary>
        private void AgstPropertyGridForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer.Stop();
            ResetHoverHint();
        }

        /// <summary>
        /// Finds the buffered CAN part that matches this channel's ID and decodes it. Any exception
        /// is logged and closes the form.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Key prefix is the numeric ID type followed by the ID in hex; type 1 and ID 0x18F
                // give "118F". A bus number is appended to form the lookup key.
                string id = $"{(int)idCan.idType}{idCan.idVal:X}";
                var partsForParce = new List<CanBufferPart>();

                // Cleared here so SetLabelText can rebuild the selected byte indices from scratch;
                // it adds keys without checking for duplicates.
                indexSelect.Clear();

                // Composite or masked IDs cannot be looked up by key, so all parts on the masked
                // buses are filtered instead.
                if (idCan.idType >= CANidType.STANDART_COMPOSITE_ID_TYPE || idCan.isNeedIdMask)
                {
                    var PartsInCanBusMask = canConf.Parts.Values.Where(p => (p.BusNum & canBusMask) > 0).ToList();

                    if (idCan.isNeedIdMask)
                    {
                        PartsInCanBusMask = PartsInCanBusMask.Where(p =>
                        {
                            var partMessagheId = long.Parse(p.MessageID, NumberStyles.HexNumber);
                            // A part matches when its masked ID equals idVal and its ID contains
                            // every idVal bit. Mask 0xFF00, idVal 0x1200 and ID 0x12AB give 0x1200
                            // in both tests, so it matches.
                            if ((partMessagheId & idCan.idMask) == idCan.idVal && (partMessagheId & idCan.idVal) == idCan.idVal)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }).ToList();
                    }

                    if (idCan.idType >= CANidType.STANDART_COMPOSITE_ID_TYPE)
                    {
                        PartsInCanBusMask = PartsInCanBusMask.Where(p =>
                        {
                            // The data key is dataKeyBitLen bits taken from the data at
                            // dataKeyStartBit, read as a binary number and compared with
                            // dataKeyValue.
                            var dataBit = long.Parse(p.Data, NumberStyles.HexNumber).GetBitFromMessage((int)idCan.dataKeyStartBit, (int)idCan.dataKeyBitLen);
                            var tempBitString = new string(dataBit?.ToArray());
                            if (Convert.ToUInt32(tempBitString, 2) == idCan.dataKeyValue)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }).ToList();
                    }

                    partsForParce = partsForParce.Concat(PartsInCanBusMask).ToList();
                }
                else
                {
                    // Mask 3 tries bus 1 and then bus 2, so up to two parts can be found; any
                    // other mask is appended as a single bus number.
                    if (canBusMask == 3)
                    {
                        for (int i = 1; i < canBusMask; i++)
                        {
                            if (canConf.Parts.ContainsKey(id + i.ToString()))
                            {
                                partsForParce.Add(canConf.Parts[id + i.ToString()]);
                            }
                        }
                    }
                    else
                    {
                        if (canConf.Parts.ContainsKey(id + canBusMask.ToString()))
                        {
                            partsForParce.Add(canConf.Parts[id + canBusMask.ToString()]);
                        }
                    }
                }

                // Only a single match is decoded, and an empty result keeps the previous text.
                // With none or several matches the data table is cleared and a message shows the
                // count and up to three IDs.
                if (partsForParce.Count == 1)
                {
                    var part = partsForParce.FirstOrDefault();
                    var parceString = ParceDataID(part, parceConf);
                    if (!string.IsNullOrEmpty(parceString))
                    {
                        txtResult.Text = parceString;
                    }
                }
                else
                {
                    canBufferPart.Clear();

                    if (partsForParce.Count == 0)
                    {
                        txtResult.Text = ResourceTextUI.AgstPropertyGridForm_Timer_Tick_NotFound;
                    }
                    if (partsForParce.Count > 1)
                    {
                        txtResult.Text = string.Format(ResourceTextUI.AgstPropertyGridForm_Timer_Tick_FindMoreOne, partsForParce.Count, string.Join(",", partsForParce.Take(3).Select(p => p.MessageID).ToArray()));
                    }
                }
            }
            catch (Exception ex)
            {
                logger.LogWarning(ResourceTextUI.AgstPropertyGridForm_Timer_Tick_Exception, ex.Message);
                logger.LogDebug(ex, "Ошибка при парсинге CAN");
                Close();
            }
        }

        /// <summary>
        /// Decodes one CAN part with the settings in parce, using pending edits where present, and
        /// refreshes the byte table and bit grids. Returns an empty string for settings types not
        /// handled below, and the error text if anything throws.
        /// </summary>
        public string ParceDataID(CanBufferPart part, object parce)
        {
            try
            {
                string parceString = "";
                if (parce is ICanParcerConf parceConf)
                {
                    var mess = long.Parse(part.Data, NumberStyles.HexNumber);
                    // Big-endian data is byte-swapped before extraction, and PrintMessage shows
                    // the swapped bytes; little-endian data is shown as received.
                    if (parceConf.isBigEndian)
                    {
                        mess = mess.ToBigIndian();
                        PrintMessage(mess, part);
                    }
                    else
                    {
                        SetLabelText(part);
                    }

                    // Получаем числовые значения через общий механизм.
                    // "Последнее" значение берём из properties (если редактировали поле в PropertyGrid),
                    // иначе — из объекта parceConf.
                    int start = (int)GetNewestValue<uint>("startBit", parceConf.startBit);
                    int count = (int)GetNewestValue<uint>("bitNum", parceConf.bitNum);

                    if (parce is CanLevelParcerConf levelParcerConf)
                    {
                        float coef = GetNewestValue<float>("coefficient", levelParcerConf.coefficient);
                        float shift = GetNewestValue<float>("shift", levelParcerConf.shift);

                        mess = mess.GetValueFromMessage(start, count);

                        // The value is the extracted field times the coefficient plus the shift;
                        // raw 200, coefficient 0.5 and shift -40 give 60.
                        parceString = (mess * coef + shift).ToString();
                    }
                    else if (parce is CanDiscrParcerConf discrParcerConf)
                    {
                        int statusBitNmb = GetNewestValue<int>("statusBitNmb", discrParcerConf.statusBitNmb);
                        int goodStatusMarker = GetNewestValue<int>("goodStatusMarker", discrParcerConf.goodStatusMarker);

                        string tempString = "";

                        // The message as a 64-character binary string; the bit grids and the
                        // status check index into it directly.
                        string tempMess = mess.ToBinaryString(64);
                        // Bit cells are rewritten only when the message differs from the last one.
                        // A cell is marked changed only if its character differs and a previous
                        // message exists.
                        if (bitString != tempMess && bit32.Count > 0)
                        {
                            for (int i = 0; i < bit32.Count; i++)
                            {
                                if (bit32[i].bit != tempMess[i])
                                {
                                    bit32[i].bit = tempMess[i];
                                    bit32[i].changed = !string.IsNullOrEmpty(bitString);
                                }
                                else
                                {
                                    bit32[i].changed = false;
                                }
                            }

                            int j = 0;

                            // Characters 32 to 63 go to the second grid, with j counting from 0.
                            for (int i = bit32.Count; i < bit32.Count + bit164.Count; i++)
                            {
                                if (bit164[j].bit != tempMess[i])
                                {
                                    bit164[j].bit = tempMess[i];
                                    bit164[j].changed = !string.IsNullOrEmpty(bitString);
                                }
                                else
                                {
                                    bit164[j].changed = false;
                                }
                                j++;
                            }
                            bitString = tempMess;
                        }

                        vBitControl.Refresh();
                        vBitControl2.Refresh();

                        // statusBitNmb is a 1-based position in the binary string. The status is
                        // good when that character equals goodStatusMarker written as a digit; 3
                        // with marker 1 checks whether the third character is '1'.
                        if (discrParcerConf.isStatusUsed)
                        {
                            if (tempMess[statusBitNmb - 1].ToString() == goodStatusMarker.ToString())
                            {
                                tempString += ResourceTextUI.AgstPropertyGridForm_ParceDataID_True;
                            }
                            else
                            {
                                tempString += ResourceTextUI.AgstPropertyGridForm_ParceDataID_False;
                            }
                        }

                        // The extracted field is appended in hex after any status text.
                        mess = mess.GetValueFromMessage(start, count);

                        tempString += "0x" + mess.ToString("X");

                        parceString = tempString;
                    }
                    else if (parce is CanLongParcerConf longParcerConf)
                    {
                        float coefLong = GetNewestValue<float>("coefficient", longParcerConf.coefficient);
                        float shiftLong = GetNewestValue<float>("shift", longParcerConf.shift);

                        mess = mess.GetValueFromMessage(start, count);

                        parceString = (mess * coefLong + shiftLong).ToString();
                    }
                }

                return parceString;
            }
            catch (Exception e)
            {
                logger.LogDebug(e, "Ошибка во время  парсинга CAN");
                return GlobalText.Error;
            }
        }

        /// <summary>
        /// Разворачивает массив бит, начиная с конца 64 битного мессаджа, чтобы выводить для пользователя байтами, а не битами. 
        /// </summary>
        /// <param name="mes">Мессадж в long</param>
        /// <param name="part">Часть CanBufferPart из класса AgstCanConfig. Используется для показа пользователю DataChangeArray</param>
        private void PrintMessage(long mes, CanBufferPart part)
        {
            var partForUser = new CanBufferPart(mes.ToString("X"));

            // Padding to 16 digits keeps leading zero bytes, so each of the eight byte columns
            // gets a value.
            string mesHex = mes.ToString("X").PadLeft(16, '0');
            partForUser.Data = mesHex;
            partForUser.MessageID = part.MessageID;

            // Change flags are reversed along with the bytes, so each flag stays with its byte
            // after the swap.
            partForUser.DataWasChange = part.DataWasChange.Cast<bool>().Reverse().ToArray();
            SetLabelText(partForUser);
        }

        /// <summary>
        /// Получает значение с приоритетом "последнего пользовательского ввода".
        /// Если поле редактировалось в PropertyGrid, то значение будет в словаре properties; иначе — из объекта.
        /// </summary>
        private T GetNewestValue<T>(string key, object obj)
        {
            //Достаем параметры из папертиГрида. Сверяемся с пропертис, которые уже были введены в папертигрид
            if (!properties.ContainsKey(key))
            {
                // Without a pending edit the boxed value is cast, so obj must already be a boxed
                // T; a mismatch throws InvalidCastException, which both callers catch.
                return (T)obj;
            }
            else
            {
                // A pending edit is stored as typed, so it is converted from its string form.
                return properties[key].ToString().Parse<T>();
            }
        }

        /// <summary>
        /// Shows the part in the byte table, bolds changed bytes and ticks the byte checkboxes for
        /// startBit and bitNum. Errors here are only logged.
        /// </summary>
        private void SetLabelText(CanBufferPart part)
        {
            try
            {
                if (parceConf is ICanParcerConf canParcerConf)
                {
                    // Обновляем таблицу байтов данных CAN, чтобы пользователь видел, что именно является source для парсинга
                    int start = (int)GetNewestValue<uint>("startBit", canParcerConf.startBit);
                    int count = (int)GetNewestValue<uint>("bitNum", canParcerConf.bitNum);

                    // skipCount is the number of bytes before the first byte counted as selected,
                    // rounded up when the start falls inside a byte: start 1 gives 0, start 9
                    // gives 1, start 10 gives 2.
                    var skipCount = (start > 1 ? (start - 1) / 8 + ((start - 1) % 8 > 0 ? 1 : 0) : 0);

                    count -= (start - 1) % 8;

                    // With start 9 and count 16: skipCount is 1, nothing is subtracted, and two
                    // whole bytes give indices 2 and 3, the bytes that hold bits 9 to 24.
                    if (count / 8 > 0)
                    {
                        for (int i = 1; i <= count / 8; i++)
                        {
                            indexSelect.Add(skipCount + i, skipCount + i);
                        }
                    }

                    // A different message replaces the table row with a copy of the part. For the
                    // same message with new data, the change flags are filled from the new data
                    // before Data is overwritten.
                    if (canBufferPart?.FirstOrDefault()?.MessageID != part?.MessageID)
                    {
                        canBufferPart.Clear();
                        canBufferPart.Add(new CanBufferPart(part));
                    }
                    else
                    {
                        if (canBufferPart?.FirstOrDefault()?.Data != part.Data)
                        {
                            canBufferPart?.FirstOrDefault()?.FillDataChangeArray(part.Data);
                            canBufferPart.FirstOrDefault().Data = part.Data;
                        }
                    }

                    gcData.RefreshDataSource();
                    gcData.Refresh();

                    vGridControl1.RefreshDataSource();

                    // Byte i, counted from 1, is ticked when indexSelect holds i. Grid column i is
                    // bold when that byte's change flag is set; column 0 is MessageID.
                    for (int i = 1; i <= bitSelect.Count; i++)
                    {
                        if (indexSelect.ContainsKey(i))
                        {
                            bitSelect[i - 1].selectBit = true;
                        }
                        else
                        {
                            bitSelect[i - 1].selectBit = false;
                        }

                        gvData.Columns[i].AppearanceCell.FontStyleDelta = canBufferPart?.FirstOrDefault()?.DataWasChange?[i - 1] == true ? FontStyle.Bold : 0;
                    }
                }
            }
            catch (Exception e)
            {
                logger.LogDebug(e, "SetLabelText");
            }
        }

        /// <summary>
        /// Обрабатывает изменение чекбоксов HEX, запуск парсинга
        /// </summary>
        private void CheckEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Posting first makes the row's value reflect the checkbox just clicked.
            pgApp.PostEditor();
            // Live parsing runs only when the box is checked and the device is in read mode. CAN
            // reading is started here if it is off; FormClosing stops it again when it was off at
            // form open.
            if ((bool)row?.Properties?.Value && agDevice.DeviceReadType.Type == Domain.Device.DeviceReadType.Read)
            {
                timer.Start();
                if (!agDevice.CanControl._isStarted)
                {
                    agDevice.CanControl.btnStartReadingCanBuffer_Click(null, null);
                }
            }
            else
            {
                timer.Stop();
                txtResult.Text = ResourceTextUI.AgstPropertyGridForm_CheckEdit1_EditValueChanged_EnableParsing;
            }
        }

        /// <summary>
        /// Copies every public property of the target's type from source by reflection, so source
        /// must expose the same properties.
        /// </summary>
        public void CustomCopyTo(object source, object target)
        {
            var properties = target.GetType().GetProperties();
            foreach (var pp in properties)
            {
                pp.SetValue(target, pp.GetValue(source));
            }
        }

        /// <summary>
        /// Пекрывает текущие настройки парсинга для канала настройками, введенными на форме
        /// </summary>
        /// <param name="conf">Существующие настройки парсинга</param>
        public bool Edit(object conf)
        {
            // The grid edits parceConf directly, so on OK its values are copied into conf and true
            // is returned; on any other result conf is left unchanged and false is returned.
            if (ShowDialog() == DialogResult.OK)
            {
                CustomCopyTo(parceConf, conf);
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Проверка ввода в настройках параметров парсинга CAN канала в случае, если на входе десятичное или целое число
        /// </summary>
        private void Validating(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // errorText is set before each parse, so a failure caught below leaves e.Valid false
            // with the message for that type.
            string errorText = "";
            try
            {
                // Because the event is grid-wide, the branch is chosen by the type of the focused
                // row's property.
                PropertyInfo field = propList.FirstOrDefault(p => p.Name == pgAutoFilling.FocusedRow.Properties.FieldName);
                RangeAttribute attr = (RangeAttribute)field.GetCustomAttribute(typeof(RangeAttribute), false);

                if (field?.PropertyType == typeof(double) || field?.PropertyType == typeof(float))
                {
                    errorText = ResourceTextUI.AgstPropertyGridForm_Validating_InputDecimal;
                    e.Valid = false;
                    // Both comma and dot become the culture's separator, so "1.5" and "1,5" both
                    // parse, and e.Value keeps the normalized text.
                    e.Value = e.Value.ToString().Replace(',', decimalSeparator);
                    e.Value = e.Value.ToString().Replace('.', decimalSeparator);
                    double.Parse(e.Value.ToString());
                    e.Valid = true;
                }
                else if (field?.PropertyType == typeof(int))
                {
                    errorText = ResourceTextUI.AgstPropertyGridForm_Validating_InputInt;
                    e.Valid = false;
                    int intValue = int.Parse(e.Value.ToString());
                    // With no RangeAttribute the lifted comparisons are false and any int passes.
                    // Out of range, it throws so the catch keeps e.Valid false with the range
                    // message.
                    if (intValue < attr?.imin || intValue > attr?.imax)
                    {
                        errorText = string.Format(ResourceTextUI.AgstPropertyGridForm_Validating_TrueRange, attr?.imin, attr?.imax);
                        throw new Exception();
                    }

                    e.Valid = true;
                }
                else if (field?.PropertyType == typeof(uint) || (field?.PropertyType == typeof(string) && field?.GetCustomAttribute<PropTypeAttribute>()?.t == typeof(uint)))
                {
                    e.Valid = false;
                    errorText = ResourceTextUI.AgstPropertyGridForm_Validating_IntPositiveDecimal;
                    uint uintValue = uint.Parse(e.Value.ToString());
                    if (uintValue < attr?.umin || uintValue > attr?.umax)
                    {
                        errorText = string.Format(ResourceTextUI.AgstPropertyGridForm_Validating_TrueRange, attr?.umin, attr?.umax);
                    }
                    else
                    {
                        e.Valid = true;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.LogDebug(ex, "Exception in AgstPropertyGridForm.Validating");
            }

            if (!e.Valid)
            {
                e.ErrorText = errorText;
            }
        }

        /// <summary>
        /// OK button: posts any open edit into parceConf before the dialog closes with OK.
        /// </summary>
        private void simpleButton2_Click_1(object sender, EventArgs e)
        {
            pgAutoFilling.PostEditor();
        }

        /// <summary>
        /// Stops CAN reading only if it was off when the form opened and is still running.
        /// </summary>
        private void AgstPropertyGridForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (needOfCan && agDevice.CanControl._isStarted)
            {
                agDevice.CanControl.btnStartReadingCanBuffer_Click(null, null);
            }
        }

        /// <summary>
        /// Turns a byte checkbox click into startBit and bitNum on the settings. A byte found
        /// selected in bitSelect is treated as being cleared, and any other byte as being added.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            pgAutoFilling.PostEditor();

            int selectByte = vGridControl1.FocusedRecord;
            int indexFieldInTable = selectByte + 1;

            ICanParcerConf tempConf = parceConf as ICanParcerConf;

            if (indexSelect.Count > 0)
            {

                List<int> selectedBits = bitSelect.Where(b => b.selectBit).Select(b => b.bitNum).ToList();
                if (selectedBits.Where(s => selectByte == s).Count() > 0)
                {
                    // Clearing the first selected byte moves the start up one byte and shortens
                    // the field by 8 bits; clearing the last one only shortens it. Middle bytes
                    // are refused in repositoryItemCheckEdit1_EditValueChanging.
                    if (selectedBits.FirstOrDefault() == selectByte)
                    {
                        tempConf.startBit += 8;
                        tempConf.bitNum -= 8;
                    }
                    else if (selectedBits.Last() == selectByte)
                    {
                        bitSelect[selectByte].selectBit = false;
                        tempConf.bitNum -= 8;
                    }

                    indexSelect.Remove(indexFieldInTable);
                }
                else
                {
                    indexSelect.TryAdd(indexFieldInTable, indexFieldInTable);
                    var val = indexSelect.Values.ToList();
                    val.Sort();

                    // Adding a byte spans from the lowest selected index: with {2,3,4} the start
                    // becomes 9 and the length 24 bits.
                    tempConf.startBit = (uint)(((val.FirstOrDefault() - 1) * 8) + 1);
                    tempConf.bitNum = (uint)(8 * val.Count);
                }
            }
            else
            {
                // A byte chosen with nothing selected stands alone: record 2 gives start 17,
                // length 8 and index 3.
                bitSelect[selectByte].selectBit = true;
                tempConf.startBit = (uint)(selectByte * 8) + 1;
                tempConf.bitNum = 8;
                indexSelect.TryAdd(indexFieldInTable, indexFieldInTable);
            }

            // Pending text for these two fields is dropped so GetNewestValue uses the new values
            // on the object, and the grid is rebuilt to show them.
            properties.Remove("startBit");
            properties.Remove("bitNum");
            RefreshPropertyGrid();
        }

        /// <summary>
        /// Keeps the selection contiguous: a selected byte can be cleared only at either end, and
        /// an unselected one can be added only next to the selection. indexSelect is 1-based, so
        /// the neighbors of 0-based record n are keys n and n + 2.
        /// </summary>
        private void repositoryItemCheckEdit1_EditValueChanging(object sender, ChangingEventArgs e)
        {
            int selectByte = vGridControl1.FocusedRecord;
            var selectedBits = bitSelect.Where(b => b.selectBit).Select(b => b.bitNum).ToList();

            if (selectedBits.Where(s => selectByte == s).Count() > 0)
            {
                if (selectedBits.FirstOrDefault() != selectByte && selectedBits.Last() != selectByte)
                {
                    toolTipController1.ShowHint(ResourceTextUI.AgstPropertyGridForm_repositoryItemCheckEdit1_EditValueChanging_CannotDeletedBit);
                    e.Cancel = true;
                }
            }
            else
            {
                if (indexSelect.Count != 0)
                {
                    if (!indexSelect.ContainsKey(selectByte) && !indexSelect.ContainsKey(selectByte + 2))
                    {
                        toolTipController1.ShowHint(ResourceTextUI.AgstPropertyGridForm_repositoryItemCheckEdit1_EditValueChanging_CannotDeletedBit);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Over a value cell of a field with a hint, the delay restarts whenever the grid, point or
        /// field changes, so the hint appears only after the pointer rests. Anywhere else the
        /// cursor and hints are reset.
        /// </summary>
        private void pg_MouseMove(object sender, MouseEventArgs e)
        {
            PropertyGridControl pg = sender as PropertyGridControl;
            if (pg == null)
            {
                ResetHoverHint();
                return;
            }

            VGridHitInfo hitInfo = pg.CalcHitInfo(e.Location);
            if (hitInfo.HitInfoType == HitInfoTypeEnum.ValueCell)
            {
                string fieldName = hitInfo.Row?.Properties?.FieldName;
                if (IsHintField(fieldName))
                {
                    if (!ReferenceEquals(hoverHintView, pg) ||
                        hoverHintLocation != e.Location ||
                        hoverHintFieldName != fieldName)
                    {
                        StartHoverHintTimer(pg, e.Location, fieldName);
                    }
                    return;
                }
            }

            pg.Cursor = Cursors.Default;
            ResetHoverHint();
        }

        private void PgAutoFilling_MouseLeave(object sender, EventArgs e)
        {
            if (sender is Control control)
            {
                control.Cursor = Cursors.Default;
            }

            ResetHoverHint();
        }

        /// <summary>
        /// The timer is stopped first so each start shows at most one hint. The stored point is
        /// hit-tested again because the rows may have changed while waiting.
        /// </summary>
        private void HoverHintTimer_Tick(object sender, EventArgs e)
        {
            hoverHintTimer.Stop();

            if (hoverHintView == null || string.IsNullOrEmpty(hoverHintFieldName))
            {
                return;
            }

            VGridHitInfo hitInfo = hoverHintView.CalcHitInfo(hoverHintLocation);
            if (hitInfo.HitInfoType != HitInfoTypeEnum.ValueCell ||
                hitInfo.Row?.Properties?.FieldName != hoverHintFieldName)
            {
                ResetHoverHint();
                return;
            }

            ShowHoverHint(hoverHintFieldName);
        }

        /// <summary>
        /// Clears any earlier hint before storing the new target.
        /// </summary>
        private void StartHoverHintTimer(PropertyGridControl view, Point location, string field)
        {
            ResetHoverHint();
            hoverHintView = view;
            hoverHintLocation = location;
            hoverHintFieldName = field;
            hoverHintTimer.Start();
        }

        private void ResetHoverHint()
        {
            hoverHintTimer.Stop();
            hoverHintView = null;
            hoverHintFieldName = null;
            pgAutoFilling.ToolTipController.HideHint();
            toolTipController1.HideHint();
        }

        /// <summary>
        /// Covers every field except the two status fields, including fields with no image or text;
        /// for those ShowHoverHint shows nothing.
        /// </summary>
        private bool IsHintField(string field)
        {
            return !string.IsNullOrEmpty(field) &&
                field != "statusBitNmb" &&
                field != "goodStatusMarker";
        }

        /// <summary>
        /// Image hints take priority and use the grid's controller as a super tip. Otherwise a text
        /// hint is shown if one exists. Both appear at the current cursor.
        /// </summary>
        private void ShowHoverHint(string field)
        {
            var image = GetHintImage(field);
            if (image != null)
            {
                var args = new ToolTipControllerShowEventArgs
                {
                    ToolTipType = ToolTipType.SuperTip,
                    ToolTipImage = image
                };
                pgAutoFilling.ToolTipController.ShowHint(args, Cursor.Position);
                return;
            }

            var text = GetHintText(field);
            if (!string.IsNullOrEmpty(text))
            {
                toolTipController1.ShowHint(text, Cursor.Position);
            }
        }

        /// <summary>
        /// Four fields have image hints; any other field returns null and falls through to
        /// GetHintText.
        /// </summary>
        private Image GetHintImage(string field)
        {
            if (field == "startBit")
            {
                return Resources.startBit;
            }

            if (field == "bitNum")
            {
                return Resources.bitNum;
            }

            if (field == "isBigEndian")
            {
                return Resources.isBigEndian;
            }

            if (field == "isStatusUsed")
            {
                return Resources.isStatusUsed;
            }

            return null;
        }

        private string GetHintText(string field)
        {
            if (field == "coefficient")
            {
                return ResourceTextUI.AgstPropertyGridForm_GetHintText_CanLongParcerConf_coefficient;
            }

            if (field == "shift")
            {
                return ResourceTextUI.AgstPropertyGridForm_GetHintText_CanLongParcerConf_shift;
            }

            if (field == "IsOnalyIncreasingValue")
            {
                return ResourceTextUI.AgstPropertyGridForm_GetHintText_CanLongParcerConf_IsOnalyIncreasingValue;
            }

            if (field == "TimeDataAnalysis")
            {
                return ResourceTextUI.AgstPropertyGridForm_GetHintText_CanLongParcerConf_TimeDataAnalysis;
            }

            return null;
        }

        /// <summary>
        /// Draws a 2-pixel black line at the left edge of every eighth record after the first to
        /// separate bytes, which in a 32-record grid means records 8, 16 and 24.
        /// </summary>
        private void vBitControl_CustomDrawRowValueCell(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventArgs e)
        {
            if (e.RecordIndex % 8 == 0 && e.RecordIndex != 0 && e.RecordIndex != 40)
            {
                Pen r = new Pen(Color.Black, 2);
                e.DefaultDraw();
                e.Graphics.DrawLine(r, new Point(e.Bounds.Left + 1, e.Bounds.Top), new Point(e.Bounds.Left + 1, e.Bounds.Bottom));
                e.Handled = true;
            }
        }

        /// <summary>
        /// With the normal font the bit grids get 23-pixel records.
        /// </summary>
        private void AgstPropertyGridForm_Load(object sender, EventArgs e)
        {
            if (appConfig.largeFont == false)
            {
                vBitControl.RecordWidth = 23;
                vBitControl2.RecordWidth = 23;
            }
        }

        /// <summary>
        /// Cancel button; its DialogResult is Cancel, so Edit returns false.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape closes the form even while a grid has
        /// focus.
        /// </summary>
        private void AgstPropertyGridForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }

        #region Designer

        private IContainer components;
        private PropertyGridControlCustom pgAutoFilling;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private GroupControl groupRes;
        private GroupControl groupData;
        private EditorRow rowSelect;
        private GridControlCustom gcData;
        private GridViewCustom gvData;
        private GridColumn gc0;
        private GridColumn gc1;
        private GridColumn gc2;
        private GridColumn gc3;
        private GridColumn gc4;
        private GridColumn gc5;
        private GridColumn gc6;
        private GridColumn gc7;
        private GridColumn gc8;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private TextEdit txtResult;
        private ToolTipControllerCustom toolTipController1;
        private PropertyGridControlCustom pgApp;
        private EditorRow row;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemCheckEdit rieAppConf;
        private GroupControl groupControl1;
        private EditorRow rowName;
        private EditorRow rowBit;
        private EditorRow row1;
        private EditorRow editorRow1;
        private EditorRow editorRow2;
        private EditorRow editorRow3;
        private DevExpress.Utils.Layout.TablePanel tpMainA;
        private DevExpress.Utils.Layout.TablePanel tpMainAButton;
        public VGridControlCustom vGridControl1;
        private VGridControlCustom vBitControl;
        private VGridControlCustom vBitControl2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tpMainA stacks the settings grid, app grid, data group, bit group, result and buttons in
        /// rows 0, 1, 2, 3, 4 and 6. gvData columns 0 to 8 bind MessageID and Data1 to Data8, which
        /// SetLabelText indexes by number. Both bit grids bold records whose changed flag is true.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstPropertyGridForm));
            VGridFormatRule vGridFormatRule1 = new VGridFormatRule();
            FormatConditionRuleExpression formatConditionRuleExpression1 = new FormatConditionRuleExpression();
            VGridFormatRule vGridFormatRule2 = new VGridFormatRule();
            FormatConditionRuleExpression formatConditionRuleExpression2 = new FormatConditionRuleExpression();
            this.editorRow2 = new EditorRow();
            this.rowBit = new EditorRow();
            this.pgAutoFilling = new PropertyGridControlCustom();
            this.toolTipController1 = new ToolTipControllerCustom(this.components);
            this.simpleButton1 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.pgApp = new PropertyGridControlCustom();
            this.repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
            this.rieAppConf = new RepositoryItemCheckEdit();
            this.row = new EditorRow();
            this.groupRes = new GroupControl();
            this.txtResult = new TextEdit();
            this.groupControl1 = new GroupControl();
            this.vBitControl2 = new VGridControlCustom();
            this.editorRow1 = new EditorRow();
            this.editorRow3 = new EditorRow();
            this.vBitControl = new VGridControlCustom();
            this.rowName = new EditorRow();
            this.row1 = new EditorRow();
            this.groupData = new GroupControl();
            this.vGridControl1 = new VGridControlCustom();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.rowSelect = new EditorRow();
            this.gcData = new GridControlCustom();
            this.gvData = new GridViewCustom();
            this.gc0 = new GridColumn();
            this.gc1 = new GridColumn();
            this.gc2 = new GridColumn();
            this.gc3 = new GridColumn();
            this.gc4 = new GridColumn();
            this.gc5 = new GridColumn();
            this.gc6 = new GridColumn();
            this.gc7 = new GridColumn();
            this.gc8 = new GridColumn();
            this.tpMainA = new DevExpress.Utils.Layout.TablePanel();
            this.tpMainAButton = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.pgAutoFilling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieAppConf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRes)).BeginInit();
            this.groupRes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vBitControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vBitControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).BeginInit();
            this.groupData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpMainA)).BeginInit();
            this.tpMainA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMainAButton)).BeginInit();
            this.tpMainAButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // editorRow2
            // 
            this.editorRow2.AppearanceCell.Options.UseTextOptions = true;
            this.editorRow2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.editorRow2.AppearanceCell.TextOptions.HotkeyPrefix = HKeyPrefix.None;
            this.editorRow2.AppearanceCell.TextOptions.Trimming = Trimming.None;
            this.editorRow2.Name = "editorRow2";
            this.editorRow2.OptionsRow.AllowFocus = false;
            this.editorRow2.Properties.Caption = resources.GetString("editorRow2.Properties.Caption");
            this.editorRow2.Properties.FieldName = "bit";
            this.editorRow2.Properties.ReadOnly = true;
            this.editorRow2.Properties.ShowCaption = false;
            // 
            // rowBit
            // 
            this.rowBit.AppearanceCell.Options.UseTextOptions = true;
            this.rowBit.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowBit.AppearanceCell.TextOptions.HotkeyPrefix = HKeyPrefix.None;
            this.rowBit.AppearanceCell.TextOptions.Trimming = Trimming.None;
            this.rowBit.Name = "rowBit";
            this.rowBit.OptionsRow.AllowFocus = false;
            this.rowBit.Properties.Caption = resources.GetString("rowBit.Properties.Caption");
            this.rowBit.Properties.FieldName = "bit";
            this.rowBit.Properties.ReadOnly = true;
            this.rowBit.Properties.ShowCaption = false;
            // 
            // pgAutoFilling
            // 
            this.pgAutoFilling.AutoGenerateRows = false;
            this.pgAutoFilling.CausesValidation = false;
            this.tpMainA.SetColumn(this.pgAutoFilling, 0);
            this.pgAutoFilling.Cursor = Cursors.Default;
            resources.ApplyResources(this.pgAutoFilling, "pgAutoFilling");
            this.pgAutoFilling.Name = "pgAutoFilling";
            this.pgAutoFilling.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgAutoFilling.OptionsBehavior.UseTabKey = false;
            this.pgAutoFilling.OptionsView.AllowReadOnlyRowAppearance = DefaultBoolean.True;
            this.tpMainA.SetRow(this.pgAutoFilling, 0);
            this.pgAutoFilling.ToolTipController = this.toolTipController1;
            this.pgAutoFilling.MouseMove += new MouseEventHandler(this.pg_MouseMove);
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 1000000;
            this.toolTipController1.LongDuration = 30000;
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.tpMainAButton.SetColumn(this.simpleButton1, 2);
            this.simpleButton1.DialogResult = DialogResult.Cancel;
            this.simpleButton1.Name = "simpleButton1";
            this.tpMainAButton.SetRow(this.simpleButton1, 0);
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.tpMainAButton.SetColumn(this.simpleButton2, 1);
            this.simpleButton2.DialogResult = DialogResult.OK;
            this.simpleButton2.Name = "simpleButton2";
            this.tpMainAButton.SetRow(this.simpleButton2, 0);
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click_1);
            // 
            // pgApp
            // 
            this.pgApp.AutoGenerateRows = false;
            this.tpMainA.SetColumn(this.pgApp, 0);
            this.pgApp.Cursor = Cursors.Default;
            resources.ApplyResources(this.pgApp, "pgApp");
            this.pgApp.Name = "pgApp";
            this.pgApp.OptionsBehavior.UseTabKey = false;
            this.pgApp.OptionsView.AllowReadOnlyRowAppearance = DefaultBoolean.True;
            this.pgApp.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.rieAppConf});
            this.tpMainA.SetRow(this.pgApp, 1);
            this.pgApp.Rows.AddRange(new BaseRow[] {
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
            resources.ApplyResources(this.row, "row");
            this.row.Name = "row";
            this.row.Properties.Caption = resources.GetString("row.Properties.Caption");
            this.row.Properties.FieldName = "parseRealTime";
            this.row.Properties.RowEdit = this.rieAppConf;
            // 
            // groupRes
            // 
            this.groupRes.Appearance.Options.UseTextOptions = true;
            this.groupRes.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.groupRes, "groupRes");
            this.tpMainA.SetColumn(this.groupRes, 0);
            this.groupRes.Controls.Add(this.txtResult);
            this.groupRes.Name = "groupRes";
            this.tpMainA.SetRow(this.groupRes, 4);
            // 
            // txtResult
            // 
            resources.ApplyResources(this.txtResult, "txtResult");
            this.txtResult.Name = "txtResult";
            this.txtResult.Properties.Appearance.Font = ((Font)(resources.GetObject("txtResult.Properties.Appearance.Font")));
            this.txtResult.Properties.Appearance.Options.UseFont = true;
            this.txtResult.Properties.Appearance.Options.UseTextOptions = true;
            this.txtResult.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.txtResult.Properties.BorderStyle = BorderStyles.NoBorder;
            this.txtResult.TabStop = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Options.UseTextOptions = true;
            this.groupControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.tpMainA.SetColumn(this.groupControl1, 0);
            this.groupControl1.Controls.Add(this.vBitControl2);
            this.groupControl1.Controls.Add(this.vBitControl);
            this.groupControl1.Name = "groupControl1";
            this.tpMainA.SetRow(this.groupControl1, 3);
            // 
            // vBitControl2
            // 
            this.vBitControl2.Cursor = Cursors.Default;
            resources.ApplyResources(this.vBitControl2, "vBitControl2");
            vGridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.FontStyleDelta = ((FontStyle)(resources.GetObject("resource.FontStyleDelta")));
            formatConditionRuleExpression1.Appearance.Options.UseFont = true;
            formatConditionRuleExpression1.Expression = "[changed] = True";
            vGridFormatRule1.Rule = formatConditionRuleExpression1;
            this.vBitControl2.FormatRules.Add(vGridFormatRule1);
            this.vBitControl2.Name = "vBitControl2";
            this.vBitControl2.OptionsBehavior.UseTabKey = false;
            this.vBitControl2.OptionsView.ShowRows = false;
            this.vBitControl2.Rows.AddRange(new BaseRow[] {
            this.editorRow1,
            this.editorRow2,
            this.editorRow3});
            this.vBitControl2.Tag = "";
            // 
            // editorRow1
            // 
            this.editorRow1.AppearanceCell.Options.UseTextOptions = true;
            this.editorRow1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.editorRow1.AppearanceCell.TextOptions.HotkeyPrefix = HKeyPrefix.None;
            this.editorRow1.AppearanceCell.TextOptions.Trimming = Trimming.None;
            this.editorRow1.Name = "editorRow1";
            this.editorRow1.OptionsRow.AllowFocus = false;
            this.editorRow1.Properties.Caption = resources.GetString("editorRow1.Properties.Caption");
            this.editorRow1.Properties.FieldName = "num";
            this.editorRow1.Properties.ReadOnly = true;
            this.editorRow1.Properties.ShowCaption = false;
            // 
            // editorRow3
            // 
            this.editorRow3.Name = "editorRow3";
            this.editorRow3.Properties.Caption = resources.GetString("editorRow3.Properties.Caption");
            this.editorRow3.Properties.FieldName = "changed";
            resources.ApplyResources(this.editorRow3, "editorRow3");
            // 
            // vBitControl
            // 
            this.vBitControl.Cursor = Cursors.Default;
            resources.ApplyResources(this.vBitControl, "vBitControl");
            vGridFormatRule2.Name = "Format0";
            formatConditionRuleExpression2.Appearance.FontStyleDelta = ((FontStyle)(resources.GetObject("resource.FontStyleDelta1")));
            formatConditionRuleExpression2.Appearance.Options.UseFont = true;
            formatConditionRuleExpression2.Expression = "[changed] = True";
            vGridFormatRule2.Rule = formatConditionRuleExpression2;
            this.vBitControl.FormatRules.Add(vGridFormatRule2);
            this.vBitControl.Name = "vBitControl";
            this.vBitControl.OptionsBehavior.UseTabKey = false;
            this.vBitControl.OptionsView.ShowRows = false;
            this.vBitControl.Rows.AddRange(new BaseRow[] {
            this.rowName,
            this.rowBit,
            this.row1});
            this.vBitControl.Tag = "";
            this.vBitControl.CustomDrawRowValueCell += new CustomDrawRowValueCellEventHandler(this.vBitControl_CustomDrawRowValueCell);
            // 
            // rowName
            // 
            this.rowName.AppearanceCell.Options.UseTextOptions = true;
            this.rowName.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowName.AppearanceCell.TextOptions.HotkeyPrefix = HKeyPrefix.None;
            this.rowName.AppearanceCell.TextOptions.Trimming = Trimming.None;
            this.rowName.Name = "rowName";
            this.rowName.OptionsRow.AllowFocus = false;
            this.rowName.Properties.Caption = resources.GetString("rowName.Properties.Caption");
            this.rowName.Properties.FieldName = "num";
            this.rowName.Properties.ReadOnly = true;
            this.rowName.Properties.ShowCaption = false;
            // 
            // row1
            // 
            this.row1.Name = "row1";
            this.row1.Properties.Caption = resources.GetString("row1.Properties.Caption");
            this.row1.Properties.FieldName = "changed";
            resources.ApplyResources(this.row1, "row1");
            // 
            // groupData
            // 
            this.groupData.Appearance.Options.UseTextOptions = true;
            this.groupData.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.groupData, "groupData");
            this.tpMainA.SetColumn(this.groupData, 0);
            this.groupData.Controls.Add(this.vGridControl1);
            this.groupData.Controls.Add(this.gcData);
            this.groupData.Name = "groupData";
            this.tpMainA.SetRow(this.groupData, 2);
            // 
            // vGridControl1
            // 
            this.vGridControl1.Cursor = Cursors.Default;
            resources.ApplyResources(this.vGridControl1, "vGridControl1");
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.OptionsBehavior.UseTabKey = false;
            this.vGridControl1.OptionsView.FixRowHeaderPanelWidth = true;
            this.vGridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.vGridControl1.Rows.AddRange(new BaseRow[] {
            this.rowSelect});
            this.vGridControl1.Tag = "";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            this.repositoryItemCheckEdit1.EditValueChanging += new ChangingEventHandler(this.repositoryItemCheckEdit1_EditValueChanging);
            // 
            // rowSelect
            // 
            this.rowSelect.Name = "rowSelect";
            this.rowSelect.Properties.Caption = resources.GetString("rowSelect.Properties.Caption");
            this.rowSelect.Properties.FieldName = "selectBit";
            this.rowSelect.Properties.RowEdit = this.repositoryItemCheckEdit1;
            // 
            // gcData
            // 
            resources.ApplyResources(this.gcData, "gcData");
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.TabStop = false;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new GridColumn[] {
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
            this.gvData.RowHeight = 30;
            this.gvData.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            // 
            // gc0
            // 
            this.gc0.AppearanceCell.Font = ((Font)(resources.GetObject("gc0.AppearanceCell.Font")));
            this.gc0.AppearanceCell.Options.UseFont = true;
            this.gc0.AppearanceCell.Options.UseTextOptions = true;
            this.gc0.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gc0.AppearanceHeader.Options.UseTextOptions = true;
            this.gc0.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.gc0, "gc0");
            this.gc0.FieldName = "MessageID";
            this.gc0.Name = "gc0";
            this.gc0.OptionsColumn.AllowShowHide = false;
            this.gc0.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gc0.OptionsColumn.FixedWidth = true;
            this.gc0.OptionsFilter.AllowAutoFilter = false;
            this.gc0.OptionsFilter.AllowFilter = false;
            // 
            // gc1
            // 
            this.gc1.AppearanceCell.Font = ((Font)(resources.GetObject("gc1.AppearanceCell.Font")));
            this.gc1.AppearanceCell.Options.UseFont = true;
            this.gc1.AppearanceCell.Options.UseTextOptions = true;
            this.gc1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gc1.AppearanceHeader.Options.UseTextOptions = true;
            this.gc1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.gc1, "gc1");
            this.gc1.FieldName = "Data1";
            this.gc1.Name = "gc1";
            this.gc1.OptionsColumn.AllowShowHide = false;
            this.gc1.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gc1.OptionsColumn.FixedWidth = true;
            this.gc1.OptionsFilter.AllowAutoFilter = false;
            this.gc1.OptionsFilter.AllowFilter = false;
            // 
            // gc2
            // 
            this.gc2.AppearanceCell.Font = ((Font)(resources.GetObject("gc2.AppearanceCell.Font")));
            this.gc2.AppearanceCell.Options.UseFont = true;
            this.gc2.AppearanceCell.Options.UseTextOptions = true;
            this.gc2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gc2.AppearanceHeader.Options.UseTextOptions = true;
            this.gc2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.gc2, "gc2");
            this.gc2.FieldName = "Data2";
            this.gc2.Name = "gc2";
            this.gc2.OptionsColumn.AllowShowHide = false;
            this.gc2.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gc2.OptionsColumn.FixedWidth = true;
            this.gc2.OptionsFilter.AllowAutoFilter = false;
            this.gc2.OptionsFilter.AllowFilter = false;
            // 
            // gc3
            // 
            this.gc3.AppearanceCell.Font = ((Font)(resources.GetObject("gc3.AppearanceCell.Font")));
            this.gc3.AppearanceCell.Options.UseFont = true;
            this.gc3.AppearanceCell.Options.UseTextOptions = true;
            this.gc3.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gc3.AppearanceHeader.Options.UseTextOptions = true;
            this.gc3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.gc3, "gc3");
            this.gc3.FieldName = "Data3";
            this.gc3.Name = "gc3";
            this.gc3.OptionsColumn.AllowShowHide = false;
            this.gc3.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gc3.OptionsColumn.FixedWidth = true;
            this.gc3.OptionsFilter.AllowAutoFilter = false;
            this.gc3.OptionsFilter.AllowFilter = false;
            // 
            // gc4
            // 
            this.gc4.AppearanceCell.Font = ((Font)(resources.GetObject("gc4.AppearanceCell.Font")));
            this.gc4.AppearanceCell.Options.UseFont = true;
            this.gc4.AppearanceCell.Options.UseTextOptions = true;
            this.gc4.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gc4.AppearanceHeader.Options.UseTextOptions = true;
            this.gc4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.gc4, "gc4");
            this.gc4.FieldName = "Data4";
            this.gc4.Name = "gc4";
            this.gc4.OptionsColumn.AllowShowHide = false;
            this.gc4.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gc4.OptionsColumn.FixedWidth = true;
            this.gc4.OptionsFilter.AllowAutoFilter = false;
            this.gc4.OptionsFilter.AllowFilter = false;
            // 
            // gc5
            // 
            this.gc5.AppearanceCell.Font = ((Font)(resources.GetObject("gc5.AppearanceCell.Font")));
            this.gc5.AppearanceCell.Options.UseFont = true;
            this.gc5.AppearanceCell.Options.UseTextOptions = true;
            this.gc5.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gc5.AppearanceHeader.Options.UseTextOptions = true;
            this.gc5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.gc5, "gc5");
            this.gc5.FieldName = "Data5";
            this.gc5.Name = "gc5";
            this.gc5.OptionsColumn.AllowShowHide = false;
            this.gc5.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gc5.OptionsColumn.FixedWidth = true;
            this.gc5.OptionsFilter.AllowAutoFilter = false;
            this.gc5.OptionsFilter.AllowFilter = false;
            // 
            // gc6
            // 
            this.gc6.AppearanceCell.Font = ((Font)(resources.GetObject("gc6.AppearanceCell.Font")));
            this.gc6.AppearanceCell.Options.UseFont = true;
            this.gc6.AppearanceCell.Options.UseTextOptions = true;
            this.gc6.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gc6.AppearanceHeader.Options.UseTextOptions = true;
            this.gc6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.gc6, "gc6");
            this.gc6.FieldName = "Data6";
            this.gc6.Name = "gc6";
            this.gc6.OptionsColumn.AllowShowHide = false;
            this.gc6.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gc6.OptionsColumn.FixedWidth = true;
            this.gc6.OptionsFilter.AllowAutoFilter = false;
            this.gc6.OptionsFilter.AllowFilter = false;
            // 
            // gc7
            // 
            this.gc7.AppearanceCell.Font = ((Font)(resources.GetObject("gc7.AppearanceCell.Font")));
            this.gc7.AppearanceCell.Options.UseFont = true;
            this.gc7.AppearanceCell.Options.UseTextOptions = true;
            this.gc7.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gc7.AppearanceHeader.Options.UseTextOptions = true;
            this.gc7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.gc7, "gc7");
            this.gc7.FieldName = "Data7";
            this.gc7.Name = "gc7";
            this.gc7.OptionsColumn.AllowShowHide = false;
            this.gc7.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gc7.OptionsColumn.FixedWidth = true;
            this.gc7.OptionsFilter.AllowAutoFilter = false;
            this.gc7.OptionsFilter.AllowFilter = false;
            // 
            // gc8
            // 
            this.gc8.AppearanceCell.Font = ((Font)(resources.GetObject("gc8.AppearanceCell.Font")));
            this.gc8.AppearanceCell.Options.UseFont = true;
            this.gc8.AppearanceCell.Options.UseTextOptions = true;
            this.gc8.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gc8.AppearanceHeader.Options.UseTextOptions = true;
            this.gc8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.gc8, "gc8");
            this.gc8.FieldName = "Data8";
            this.gc8.Name = "gc8";
            this.gc8.OptionsColumn.AllowShowHide = false;
            this.gc8.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gc8.OptionsColumn.FixedWidth = true;
            this.gc8.OptionsFilter.AllowAutoFilter = false;
            this.gc8.OptionsFilter.AllowFilter = false;
            // 
            // tpMainA
            // 
            this.tpMainA.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpMainA.Controls.Add(this.pgAutoFilling);
            this.tpMainA.Controls.Add(this.pgApp);
            this.tpMainA.Controls.Add(this.groupData);
            this.tpMainA.Controls.Add(this.groupControl1);
            this.tpMainA.Controls.Add(this.groupRes);
            this.tpMainA.Controls.Add(this.tpMainAButton);
            resources.ApplyResources(this.tpMainA, "tpMainA");
            this.tpMainA.Name = "tpMainA";
            this.tpMainA.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 18F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 34F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpMainAButton
            // 
            resources.ApplyResources(this.tpMainAButton, "tpMainAButton");
            this.tpMainA.SetColumn(this.tpMainAButton, 0);
            this.tpMainAButton.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 34F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tpMainAButton.Controls.Add(this.simpleButton2);
            this.tpMainAButton.Controls.Add(this.simpleButton1);
            this.tpMainAButton.Name = "tpMainAButton";
            this.tpMainA.SetRow(this.tpMainAButton, 6);
            this.tpMainAButton.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // AgstPropertyGridForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tpMainA);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "AgstPropertyGridForm";
            this.FormClosing += new FormClosingEventHandler(this.AgstPropertyGridForm_FormClosing);
            this.Load += new EventHandler(this.AgstPropertyGridForm_Load);
            this.KeyDown += new KeyEventHandler(this.AgstPropertyGridForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pgAutoFilling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieAppConf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRes)).EndInit();
            this.groupRes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vBitControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vBitControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).EndInit();
            this.groupData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpMainA)).EndInit();
            this.tpMainA.ResumeLayout(false);
            this.tpMainA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMainAButton)).EndInit();
            this.tpMainAButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
