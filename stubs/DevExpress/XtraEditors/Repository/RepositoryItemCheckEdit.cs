// Stand-in for DevExpress (not served by any registry): the settings of a CheckEdit: its caption
// and the edit values that stand for checked, unchecked and grayed.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        static readonly object checkedChanged = new object();
        static readonly object checkStateChanged = new object();

        string caption = string.Empty;
        bool allowGrayed;
        HorzAlignment glyphAlignment;

        public override string EditorTypeName => "CheckEdit";

        public string Caption { get => caption; set { caption = value ?? string.Empty; OnPropertiesChanged(); } }

        public object ValueChecked { get; set; } = true;

        public object ValueUnchecked { get; set; } = false;

        public object ValueGrayed { get; set; }

        public bool AllowGrayed { get => allowGrayed; set { allowGrayed = value; OnPropertiesChanged(); } }

        public HorzAlignment GlyphAlignment { get => glyphAlignment; set { glyphAlignment = value; OnPropertiesChanged(); } }

        public bool AutoWidth { get; set; }

        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();

        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();

        public event EventHandler CheckedChanged
        {
            add => Events.AddHandler(checkedChanged, value);
            remove => Events.RemoveHandler(checkedChanged, value);
        }

        public event EventHandler CheckStateChanged
        {
            add => Events.AddHandler(checkStateChanged, value);
            remove => Events.RemoveHandler(checkStateChanged, value);
        }

        internal void RaiseCheckedChanged(EventArgs e) => ((EventHandler)Events[checkedChanged])?.Invoke((object)OwnerEdit ?? this, e);

        internal void RaiseCheckStateChanged(EventArgs e) => ((EventHandler)Events[checkStateChanged])?.Invoke((object)OwnerEdit ?? this, e);

        // The check state an edit value stands for (values are compared also across numeric types).
        public CheckState GetCheckState(object editValue)
        {
            if (ValuesEqual(editValue, ValueChecked))
                return CheckState.Checked;
            if (allowGrayed && !ValuesEqual(editValue, ValueUnchecked) && ValuesEqual(editValue, ValueGrayed))
                return CheckState.Indeterminate;
            return CheckState.Unchecked;
        }

        public override string GetDisplayText(FormatInfo format, object editValue) =>
            RaiseCustomDisplayText(editValue, GetCheckState(editValue).ToString());

        static bool ValuesEqual(object a, object b)
        {
            if (Equals(a, b))
                return true;
            if (a == null || b == null || a is DBNull || b is DBNull)
                return false;
            return string.Equals(Convert.ToString(a), Convert.ToString(b), StringComparison.OrdinalIgnoreCase);
        }
    }
}
