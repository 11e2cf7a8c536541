/*
 * A modal dialog that edits an EventTimer for one of three schedule kinds chosen by type: 1 for
 * hours, 2 for weekdays, 3 for months. The left grid lists one row per member of the matching
 * enum, and its checkbox column marks which members are selected. The right property grid edits
 * the form's own string properties (days of month, hour, minute, duration), which the constructor
 * copies from the timer. On save, the selected rows are folded into one flag sum and the time
 * fields are validated. The results and their UTC-shifted offsets are then written back into the
 * same EventTimer instance, and Condition is filled before the dialog closes with OK.
 */
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AGSTControls;
using GSMConf.CustomControl;
using GSMConf.Domain;
using GSMConf.Domain.DialogSystem;
using GSMConf.Forms;
using ImTools;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GSMConf.Controls.AGSTControls
{
    public class EventTimerForm : BaseChildrenForm
    {
        /// <summary>
        /// One row per enum member: prop holds the member's integer value and select is bound to
        /// the grid's checkbox column, so this list is the selection state that btnSave_Click
        /// reads.
        /// </summary>
        private readonly BindingList<TimerSelect> values = new BindingList<TimerSelect>();
        private readonly ILogger log;
        /// <summary>
        /// Schedule kind: 1 is hours, 2 is weekdays, 3 is months; any other value leaves the grid
        /// without a data source.
        /// </summary>
        private readonly int type;
        /// <summary>
        /// When false, saving with no row checked shows a warning and keeps the dialog open; when
        /// true, an empty selection is saved as -1.
        /// </summary>
        private readonly bool allowSelectEmpty;
        /// <summary>
        /// Receives the timer's condition text from EventTimer.TimerConditionTxt on a successful
        /// save.
        /// </summary>
        public string Condition;

        private IContainer components;
        private GridControlCustom gcHours;
        private GridViewCustom gvHours;
        private GridColumn gcHour;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieLookUpHours;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;
        private PropertyGridControlCustom pgShorts;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemTextEdit month;
        private RepositoryItemTextEdit rieTwoDigits;
        private PGridTextEditorRow rowDaysMonth;
        private PGridTextEditorRow rowHour;
        private PGridTextEditorRow rowMinute;
        private PGridTextEditorRow rowDuration;
        private RepositoryItemTextEdit rieMinutes;
        private TablePanel tablePanel2;
        private TablePanel tablePanel1;
        private TablePanel tablePanel3;

        /// <summary>
        /// The timer's values are copied into the bound properties before the property grid is
        /// pointed at this form, so the editors open with the current values. typeEvent only
        /// switches the duration tooltip.
        /// </summary>
        public EventTimerForm(ILogger log, EventTimer eventTimer, int type, bool allowSelectEmpty = false, int typeEvent = 0)
        {
            EventTimer = eventTimer;
            InitializeComponent();
            minutes = eventTimer.minutes;
            shortHours = eventTimer.shortHours;
            shortDays = eventTimer.shortDays;
            duration = eventTimer.duration;
            this.type = type;
            this.log = log;
            this.allowSelectEmpty = allowSelectEmpty;
            // Must follow InitializeComponent, which creates pgShorts; the rows find minutes,
            // shortHours, shortDays and duration here by their FieldName.
            pgShorts.SelectedObject = this;
            rieLookUpHours.ReadOnly = true;
            rieLookUpHours.ValueMember = "id";
            rieLookUpHours.DisplayMember = "name";
            if (typeEvent > 0)
            {
                rowDuration.Properties.ToolTip = ResourceTextUI.EventTimerForm_EventTimerForm_DurationToolTip;
            }
        }

        /// <summary>
        /// Edited in place: btnSave_Click writes its results straight into this object, and
        /// btnCancel_Click leaves it untouched.
        /// </summary>
        public EventTimer EventTimer;

        /// <summary>
        /// Edit buffers for the property grid rows; they are copied back into EventTimer only on
        /// save.
        /// </summary>
        public string minutes { get; set; }
        public string duration { get; set; }
        public string shortHours { get; set; }
        public string shortDays { get; set; }

        #region Event Functions

        private void EventTimerForm_Load(object sender, EventArgs ev)
        {
            try
            {
                // Builds the title suffix: utc 3 gives "UTC+3:00", -2 gives "UTC-2:00" and 0 gives
                // "UTC0:00".
                string sign = EventTimer.utc > 0 ? string.Format("+{0}", EventTimer.utc) : EventTimer.utc.ToString();
                Text = $"{Text} UTC{sign}:00";
                LueDataType<int>[] list = new LueDataType<int>[1];

                // Regex masks let day, hour and minute cells hold at most two digits and duration
                // at most four, so they may be empty but never non-numeric.
                rieTwoDigits.MaskSettings.MaskExpression = "[0-9]{0,2}";
                rieTwoDigits.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                rieTwoDigits.Mask.ShowPlaceHolders = false;

                RepositoryItemTextEdit rieFourDigits = new RepositoryItemTextEdit();
                rieFourDigits.MaskSettings.MaskExpression = "[0-9]{0,4}";
                rieFourDigits.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                rieFourDigits.Mask.ShowPlaceHolders = false;
                rowDuration.Properties.RowEdit = rieFourDigits;
                rowDaysMonth.Properties.RowEdit = rieTwoDigits;
                rowHour.Properties.RowEdit = rieTwoDigits;
                rowMinute.Properties.RowEdit = rieTwoDigits;

                // In hour mode, only the minute row applies, and each hour's display name gets the
                // current minutes appended.
                if (type == 1) //hour
                {
                    list = EnumHelper.GetLueDataList<TypeHours, int>(false, false).ToArray();
                    list.ForEach(f => { values.Add(new TimerSelect() { prop = f.id }); });
                    GetSelectedValues<TypeHours>(EventTimer.hours, values);
                    gcHours.DataSource = values;
                    rowDaysMonth.Visible = false;
                    rowHour.Visible = false;
                    AddMinutesToHoursInTable(list, EventTimer.minutes);
                }
                else if (type == 2) //week
                {
                    // The first weekday in the enum's order is moved to the end before the rows
                    // are built, so it appears last in the grid.
                    var lst = EnumHelper.GetLueDataList<TypeWeekDay, int>(false, false);
                    var first = lst.FirstOrDefault();
                    lst.Remove(first);
                    lst.Add(first);
                    list = lst.ToArray();
                    list.ForEach(f => { values.Add(new TimerSelect() { prop = f.id }); });
                    GetSelectedValues<TypeWeekDay>(EventTimer.daysWeek, values);
                    gcHours.DataSource = values;
                    rowDaysMonth.Visible = false;
                    gcHour.Caption = ResourceTextUI.EventTimerForm_EventTimerForm_Load_gcHour_Week;
                }
                else if (type == 3) //month
                {
                    list = EnumHelper.GetLueDataList<TypeMonth, int>(false, false).ToArray();
                    list.ForEach(f => { values.Add(new TimerSelect() { prop = f.id }); });
                    GetSelectedValues<TypeMonth>(EventTimer.month, values);
                    gcHours.DataSource = values;
                    gcHour.Caption = ResourceTextUI.EventTimerForm_EventTimerForm_Load_gcHour_Month;
                }
                // gcHour is bound to prop, so the lookup translates each row's id into the name
                // shown in the cell.
                rieLookUpHours.DataSource = list;
                // A timer with no duration hides that row; the empty value is still written back
                // on save.
                if (string.IsNullOrEmpty(duration))
                {
                    rowDuration.Visible = false;
                }
            }
            catch (Exception e)
            {
                // A failure while loading is only logged, which leaves the form open with whatever
                // was set up before the exception.
                log.LogDebug(e, "EventTimerForm_Load");
            }
        }

        /// <summary>
        /// Checks rows in list from a stored flag string. -1 means nothing selected and 0 means
        /// everything selected; any other number is split into the enum members whose flags it
        /// contains. Text that does not parse leaves every row unchecked. The return value is
        /// always 0.
        /// </summary>
        private int GetSelectedValues<TEnum>(string prop, BindingList<TimerSelect> list) where TEnum : Enum
        {
            int selValue;
            if (int.TryParse(prop, out selValue))
            {
                if (selValue == -1)
                {
                    return 0;
                }
                if (selValue == 0)
                {
                    list.ForEach(t => { t.select = true; });
                }
                else
                {
                    // Every enum member contained in the number marks its row; for example, a
                    // stored 5 checks the rows whose prop is 1 and 4 when those are members.
                    TEnum yourFlags = (TEnum)Enum.ToObject(typeof(TEnum), selValue);
                    List<int> selEnm = new List<int>();
                    foreach (TEnum name in Enum.GetValues(typeof(TEnum)))
                    {
                        if (yourFlags.HasFlag(name))
                        {
                            var par = Enum.Parse(typeof(TEnum), name.ToString());
                            selEnm.Add((int)par);
                        }
                    }
                    selEnm.ForEach(f => { list.First(h => h.prop == f).select = true; });
                }
            }
            return 0;
        }

        /// <summary>
        /// Saves only when the selection rule passes. It then writes the duration, the validated
        /// hour and minute, and the selection flags with their UTC offset for the current kind.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var sumFlag = values.Where(s => s.select).Sum(h => h.prop);

            bool allSelected = values.Where(s => s.select).Count() == values.Count;
            bool isEmptySelect = sumFlag == 0;
            // Inverse of GetSelectedValues: with rows 1, 2 and 4, checking 1 and 4 stores 5,
            // checking all three stores 0, and checking none stores -1.
            sumFlag = allSelected ? 0 : isEmptySelect ? -1 : sumFlag;
            if (!allowSelectEmpty & isEmptySelect)
            {
                ShowWarning();
                return;
            }
            else
            {
                EventTimer.duration = duration;
                // Hours and minutes are clamped before they are padded, so EventTimer never
                // receives a value outside its range.
                shortHours = ValidateHours(shortHours);
                minutes = ValidateMinutes(minutes);
                EventTimer.minutes = EventTimer.NumWithZero(minutes);
                EventTimer.shortHours = EventTimer.NumWithZero(shortHours);
                EventTimer.shortDays = EventTimer.NumWithZero(shortDays);

                if (type == 1)//hour
                {
                    // Hour flags are shifted by the negated UTC offset and stored in offhours next
                    // to the unshifted selection.
                    var offset = GetOffsetValue<TypeHours>(-EventTimer.utc);
                    EventTimer.hours = sumFlag.ToString();
                    EventTimer.offhours = offset.ToString();
                }
                else if (type == 2) //week
                {
                    // The carry from shifting the hour across 24 becomes the shift applied to the
                    // weekday flags.
                    var newHours = EventTimer.NeedParrentShift(shortHours);
                    EventTimer.offshortHours = EventTimer.NumWithZero(EventTimer.StringShift(shortHours, 24));
                    var offset = GetOffsetValue<TypeWeekDay>(newHours);
                    EventTimer.offdaysWeek = offset.ToString();
                    EventTimer.daysWeek = sumFlag.ToString();
                }
                else if (type == 3) //month
                {
                    // The day is clamped to the shortest selected month before any shifting, and
                    // copied back so the property grid shows the corrected value.
                    EventTimer.shortDays = ValidateYearTimer(sumFlag, EventTimer.shortDays);
                    shortDays = EventTimer.shortDays;
                    var newHours = EventTimer.NeedParrentShift(shortHours);
                    EventTimer.offshortHours = EventTimer.NumWithZero(EventTimer.StringShift(shortHours, 24));
                    EventTimer.offshortDays = EventTimer.NumWithZero(EventTimer.StringShift(shortDays, 31, newHours, 1));
                    // The shifts chain from hours into days and from days into months, so these
                    // steps must stay in this order.
                    var newDay = EventTimer.NeedParrentShift(shortDays, 31, newHours - 1);
                    var offset = GetOffsetValue<TypeMonth>(newDay);
                    EventTimer.offmonth = offset.ToString();
                    EventTimer.month = sumFlag.ToString();
                }
                // Runs last, after every timer field has its final value.
                EventTimer.TimerConditionTxt(type, ref Condition);
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Queues an info dialog without waiting for it; the caller returns at once and the form
        /// stays open.
        /// </summary>
        private async static void ShowWarning()
        {
            DialogRequest dialogRequest = new DialogRequest(DialogKind.Info, ResourceTextUI.EventTimerForm_ShowWarning_DialogTitle, ResourceTextUI.EventTimerForm_ShowWarning_DialogMessage);
            await GlobalParams.DialogManager.DialogEnqueueSingleDetachedAsync(dialogRequest);
        }

        /// <summary>
        /// A parsed hour below 0 or at 24 and above becomes 0 before padding; text that does not
        /// parse is returned unchanged.
        /// </summary>
        private string ValidateHours(string shortHours)
        {
            if (int.TryParse(shortHours, out int res))
            {
                if (res < 0)
                {
                    res = 0;
                }
                else if (res >= 24)
                {
                    res = 0;
                }
                return EventTimer.NumWithZero(res.ToString());
            }
            return shortHours;
        }

        /// <summary>
        /// Minutes are clamped to 0..59, so 75 becomes 59 and -3 becomes 0; text that does not
        /// parse is returned unchanged.
        /// </summary>
        private string ValidateMinutes(string shortMin)
        {
            if (int.TryParse(shortMin, out int res))
            {
                if (res <= 0)
                {
                    res = 0;
                }
                else if (res >= 60)
                {
                    res = 59;
                }
                return EventTimer.NumWithZero(res.ToString());
            }
            return shortMin;
        }

        /// <summary>
        /// value is the month flag sum, where 0 means all months. A day of 0 becomes 1. A day above
        /// 29 is lowered to the smallest MaxLength among the selected months that falls below it,
        /// and those months are logged as a warning. For example, 31 with a month whose MaxLength
        /// is 30 becomes 30.
        /// </summary>
        private string ValidateYearTimer(int value, string shortDays)
        {
            if (int.TryParse(shortDays, out int res))
            {
                if (res == 0)
                {
                    res = 1;
                }
                int monthLen = res;
                if (res > 29)
                {
                    bool isShow = false;
                    StringBuilder monthsTimer = new StringBuilder();
                    foreach (TypeMonth name in Enum.GetValues(typeof(TypeMonth)))
                    {
                        if (((TypeMonth)value).HasFlag(name) || value == 0)
                        {
                            var maxLenFeb = EnumHelper.GetAttribute<MaxLengthAttribute>(name);
                            if (res > maxLenFeb?.Length)
                            {
                                isShow = true;
                                monthsTimer.Append(EnumHelper.GetDescription(name, false) + ", ");
                            }
                            if (maxLenFeb?.Length < monthLen)
                            {
                                monthLen = maxLenFeb.Length;
                            }
                        }
                    }
                    if (isShow)
                    {
                        log.LogWarning(ResourceTextUI.EventTimerForm_ValidateYearTimer_NotSet, shortDays, monthsTimer.ToString().TrimEnd(' ').TrimEnd(','), monthLen);
                    }
                }
                else
                {
                    foreach (TypeMonth name in Enum.GetValues(typeof(TypeMonth)))
                    {
                        if (((TypeMonth)value).HasFlag(name) || value == 0)
                        {
                            // This branch only sees days up to 29, so it warns only when the day
                            // is exactly 29 and timer2 is selected.
                            if (res >= 29 && name == TypeMonth.timer2)
                            {
                                log.LogWarning(ResourceTextUI.EventTimerForm_ValidateYearTimer_UncorrectFebruary);
                            }
                        }
                    }
                }
                return EventTimer.NumWithZero(monthLen.ToString());
            }
            return shortDays;
        }

        /// <summary>
        /// Sums each selected member after EnumHelper.GetShiftValue moves it by shift. When every
        /// row is selected the offset is 0, which matches the 0 that means "all".
        /// </summary>
        private int GetOffsetValue<TEnum>(int shift) where TEnum : Enum
        {
            return values.Where(s => s.select).Count() != values.Count ? values.Where(s => s.select).Select(p => (int)(object)EnumHelper.GetShiftValue((TEnum)Enum.ToObject(typeof(TEnum), p.prop), shift)).Sum() : 0;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles EditValueChanging of rieMinutes, attached in InitializeComponent. In hour mode
        /// it rewrites the lookup names with the new minutes.
        /// </summary>
        private void rieMinutes_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (type == 1) //hour
            {
                var source = rieLookUpHours.DataSource as LueDataType<int>[];
                if (source != null)
                {
                    string newValue = e.NewValue.ToString();
                    if (!string.IsNullOrEmpty(newValue))
                    {
                        AddMinutesToHoursInTable(source, newValue);
                    }
                }
                // Resetting the data source to null and back makes the grid pick up the renamed
                // items.
                rieLookUpHours.DataSource = null;
                rieLookUpHours.DataSource = source;
            }
        }

        /// <summary>
        /// Keeps each name's text before its first colon and appends the minutes through
        /// NumWithZero. Repeated calls replace the minutes instead of adding more.
        /// </summary>
        private void AddMinutesToHoursInTable(LueDataType<int>[] c, string val)
        {
            c.ForEach(l => l.name = l.name.Split(':').FirstOrDefault() + ":" + EventTimer.NumWithZero(val));
        }

        #endregion Event Functions

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid's checkbox selection is bound to TimerSelect.select, each
        /// property row is bound to a form property by FieldName, and the Load, Save and Cancel
        /// handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EventTimerForm));
            gcHours = new GridControlCustom();
            gvHours = new GridViewCustom();
            gcHour = new GridColumn();
            rieLookUpHours = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            pgShorts = new PropertyGridControlCustom();
            rieTwoDigits = new RepositoryItemTextEdit();
            rieMinutes = new RepositoryItemTextEdit();
            rowDaysMonth = new PGridTextEditorRow();
            rowHour = new PGridTextEditorRow();
            rowMinute = new PGridTextEditorRow();
            rowDuration = new PGridTextEditorRow();
            btnCancel = new SimpleButton();
            btnSave = new SimpleButton();
            repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            month = new RepositoryItemTextEdit();
            tablePanel1 = new TablePanel();
            tablePanel3 = new TablePanel();
            tablePanel2 = new TablePanel();
            ((ISupportInitialize)gcHours).BeginInit();
            ((ISupportInitialize)gvHours).BeginInit();
            ((ISupportInitialize)rieLookUpHours).BeginInit();
            ((ISupportInitialize)pgShorts).BeginInit();
            ((ISupportInitialize)rieTwoDigits).BeginInit();
            ((ISupportInitialize)rieMinutes).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((ISupportInitialize)month).BeginInit();
            ((ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((ISupportInitialize)tablePanel3).BeginInit();
            tablePanel3.SuspendLayout();
            ((ISupportInitialize)tablePanel2).BeginInit();
            tablePanel2.SuspendLayout();
            SuspendLayout();
            // gcHours
            tablePanel3.SetColumn(gcHours, 0);
            resources.ApplyResources(gcHours, "gcHours");
            gcHours.MainView = gvHours;
            gcHours.Name = "gcHours";
            gcHours.RepositoryItems.AddRange(new RepositoryItem[] { rieLookUpHours });
            tablePanel3.SetRow(gcHours, 0);
            gcHours.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvHours });
            // gvHours
            gvHours.Columns.AddRange(new GridColumn[] { gcHour });
            gvHours.GridControl = gcHours;
            gvHours.Name = "gvHours";
            gvHours.OptionsSelection.CheckBoxSelectorField = "select";
            gvHours.OptionsSelection.MultiSelect = true;
            gvHours.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            // gcHour
            gcHour.AppearanceCell.Options.UseTextOptions = true;
            gcHour.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gcHour, "gcHour");
            gcHour.ColumnEdit = rieLookUpHours;
            gcHour.FieldName = "prop";
            gcHour.Name = "gcHour";
            gcHour.OptionsColumn.AllowShowHide = false;
            gcHour.OptionsColumn.AllowSize = false;
            gcHour.OptionsColumn.AllowSort = DefaultBoolean.False;
            gcHour.OptionsFilter.AllowFilter = false;
            // rieLookUpHours
            resources.ApplyResources(rieLookUpHours, "rieLookUpHours");
            rieLookUpHours.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("rieLookUpHours.Buttons")) });
            rieLookUpHours.Name = "rieLookUpHours";
            // pgShorts
            pgShorts.ActiveViewType = PropertyGridView.Office;
            resources.ApplyResources(pgShorts, "pgShorts");
            tablePanel3.SetColumn(pgShorts, 1);
            pgShorts.Cursor = Cursors.Default;
            pgShorts.Name = "pgShorts";
            pgShorts.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            pgShorts.OptionsView.AllowReadOnlyRowAppearance = DefaultBoolean.True;
            pgShorts.RepositoryItems.AddRange(new RepositoryItem[] { rieTwoDigits, rieMinutes });
            tablePanel3.SetRow(pgShorts, 0);
            pgShorts.Rows.AddRange(new BaseRow[] { rowDaysMonth, rowHour, rowMinute, rowDuration });
            // rieTwoDigits
            rieTwoDigits.Appearance.BorderColor = Color.FromArgb(204, 206, 219);
            rieTwoDigits.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(rieTwoDigits, "rieTwoDigits");
            rieTwoDigits.Name = "rieTwoDigits";
            // rieMinutes
            rieMinutes.Appearance.BorderColor = Color.FromArgb(208, 208, 208);
            rieMinutes.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(rieMinutes, "rieMinutes");
            rieMinutes.Name = "rieMinutes";
            rieMinutes.EditValueChanging += new ChangingEventHandler(rieMinutes_EditValueChanging);
            // rowDaysMonth
            rowDaysMonth.IsChildRowsLoaded = true;
            rowDaysMonth.Name = "rowDaysMonth";
            rowDaysMonth.Properties.Caption = resources.GetString("rowDaysMonth.Properties.Caption");
            rowDaysMonth.Properties.FieldName = "shortDays";
            // rowHour
            rowHour.IsChildRowsLoaded = true;
            rowHour.Name = "rowHour";
            rowHour.Properties.Caption = resources.GetString("rowHour.Properties.Caption");
            rowHour.Properties.FieldName = "shortHours";
            // rowMinute
            rowMinute.IsChildRowsLoaded = true;
            rowMinute.Name = "rowMinute";
            rowMinute.Properties.Caption = resources.GetString("rowMinute.Properties.Caption");
            rowMinute.Properties.FieldName = "minutes";
            rowMinute.Properties.RowEdit = rieMinutes;
            // rowDuration
            rowDuration.IsChildRowsLoaded = true;
            rowDuration.Name = "rowDuration";
            rowDuration.Properties.Caption = resources.GetString("rowDuration.Properties.Caption");
            rowDuration.Properties.FieldName = "duration";
            rowDuration.Properties.ImageOptions.SvgImage = Resources.about;
            rowDuration.Properties.ImageOptions.SvgImageSize = new Size(13, 13);
            rowDuration.Properties.ToolTip = resources.GetString("rowDuration.Properties.ToolTip");
            // btnCancel
            tablePanel2.SetColumn(btnCancel, 2);
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.Name = "btnCancel";
            tablePanel2.SetRow(btnCancel, 0);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // btnSave
            tablePanel2.SetColumn(btnSave, 1);
            resources.ApplyResources(btnSave, "btnSave");
            btnSave.Name = "btnSave";
            tablePanel2.SetRow(btnSave, 0);
            btnSave.Click += new EventHandler(btnSave_Click);
            // repositoryItemTextEdit1
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // month
            month.Appearance.BorderColor = Color.FromArgb(204, 206, 219);
            month.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(month, "month");
            month.Name = "month";
            // tablePanel1
            tablePanel1.Columns.AddRange(new TablePanelColumn[] { new TablePanelColumn(TablePanelEntityStyle.Relative, 5F) });
            tablePanel1.Controls.Add(tablePanel3);
            tablePanel1.Controls.Add(tablePanel2);
            resources.ApplyResources(tablePanel1, "tablePanel1");
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new TablePanelRow[] { new TablePanelRow(TablePanelEntityStyle.AutoSize, 359F), new TablePanelRow(TablePanelEntityStyle.Relative, 26F) });
            // tablePanel3
            tablePanel1.SetColumn(tablePanel3, 0);
            tablePanel3.Columns.AddRange(new TablePanelColumn[] { new TablePanelColumn(TablePanelEntityStyle.AutoSize, 5F), new TablePanelColumn(TablePanelEntityStyle.Relative, 55F) });
            tablePanel3.Controls.Add(gcHours);
            tablePanel3.Controls.Add(pgShorts);
            resources.ApplyResources(tablePanel3, "tablePanel3");
            tablePanel3.Name = "tablePanel3";
            tablePanel1.SetRow(tablePanel3, 0);
            tablePanel3.Rows.AddRange(new TablePanelRow[] { new TablePanelRow(TablePanelEntityStyle.Relative, 26F) });
            // tablePanel2
            resources.ApplyResources(tablePanel2, "tablePanel2");
            tablePanel1.SetColumn(tablePanel2, 0);
            tablePanel2.Columns.AddRange(new TablePanelColumn[] { new TablePanelColumn(TablePanelEntityStyle.AutoSize, 5F), new TablePanelColumn(TablePanelEntityStyle.Relative, 55F), new TablePanelColumn(TablePanelEntityStyle.Relative, 50F) });
            tablePanel2.Controls.Add(btnSave);
            tablePanel2.Controls.Add(btnCancel);
            tablePanel2.Name = "tablePanel2";
            tablePanel1.SetRow(tablePanel2, 1);
            tablePanel2.Rows.AddRange(new TablePanelRow[] { new TablePanelRow(TablePanelEntityStyle.Absolute, 26F) });
            // EventTimerForm
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tablePanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = ResourcesFiles.conf_pro;
            Name = "EventTimerForm";
            SizeGripStyle = SizeGripStyle.Hide;
            Load += new EventHandler(EventTimerForm_Load);
            ((ISupportInitialize)gcHours).EndInit();
            ((ISupportInitialize)gvHours).EndInit();
            ((ISupportInitialize)rieLookUpHours).EndInit();
            ((ISupportInitialize)pgShorts).EndInit();
            ((ISupportInitialize)rieTwoDigits).EndInit();
            ((ISupportInitialize)rieMinutes).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((ISupportInitialize)month).EndInit();
            ((ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((ISupportInitialize)tablePanel3).EndInit();
            tablePanel3.ResumeLayout(false);
            ((ISupportInitialize)tablePanel2).EndInit();
            tablePanel2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
