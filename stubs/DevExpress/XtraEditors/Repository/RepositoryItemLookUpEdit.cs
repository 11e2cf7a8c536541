// Stand-in for DevExpress (not served by any registry): the settings of a LookUpEdit. Its edit
// value is the ValueMember field of a DataSource row; the editor shows the row's DisplayMember.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string valueMember = string.Empty, displayMember = string.Empty;

        public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }

        public string ValueMember { get => valueMember; set { valueMember = value ?? string.Empty; OnPropertiesChanged(); } }

        public string DisplayMember { get => displayMember; set { displayMember = value ?? string.Empty; OnPropertiesChanged(); } }

        public int DropDownRows { get; set; } = 7;

        public SearchMode SearchMode { get; set; }

        public BestFitMode BestFitMode { get; set; }

        // The rows of DataSource (a list, a list source such as a DataTable or BindingSource).
        internal IList GetRows() => dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;

        internal object GetField(object row, string member)
        {
            if (row == null)
                return null;
            if (string.IsNullOrEmpty(member))
                return row;
            var prop = TypeDescriptor.GetProperties(row).Find(member, true);
            return prop?.GetValue(row);
        }

        internal int GetDataSourceRowIndexByKeyValue(object keyValue)
        {
            var rows = GetRows();
            if (rows == null || keyValue == null || keyValue is DBNull)
                return -1;
            for (int i = 0; i < rows.Count; i++)
                if (KeysEqual(GetField(rows[i], valueMember), keyValue))
                    return i;
            return -1;
        }

        internal object GetDataSourceRowByKeyValue(object keyValue)
        {
            int i = GetDataSourceRowIndexByKeyValue(keyValue);
            return i < 0 ? null : GetRows()[i];
        }

        internal object GetDisplayValueByKeyValue(object keyValue)
        {
            var row = GetDataSourceRowByKeyValue(keyValue);
            return row == null ? null : GetField(row, displayMember);
        }

        public object GetKeyValueByDisplayText(string displayText)
        {
            var rows = GetRows();
            if (rows == null)
                return null;
            foreach (var row in rows)
                if (string.Equals(Convert.ToString(GetField(row, displayMember)), displayText, StringComparison.CurrentCulture))
                    return GetField(row, valueMember);
            return null;
        }

        protected internal override object ConvertDisplayValue(object editValue)
        {
            if (editValue == null || editValue is DBNull)
                return null;
            return GetDisplayValueByKeyValue(editValue);
        }

        // Keys match when equal, also when boxed as different numeric or enum types (a char as its code);
        // a string matches a key of another type by the key's text (a mode "1" stored as text, key 1).
        static bool KeysEqual(object a, object b)
        {
            if (Equals(a, b))
                return true;
            if (a is string || b is string)
                return Convert.ToString(a, System.Globalization.CultureInfo.InvariantCulture) == Convert.ToString(b, System.Globalization.CultureInfo.InvariantCulture);
            if (a is char ca)
                a = (int)ca;
            if (b is char cb)
                b = (int)cb;
            if (!(a is IConvertible) || !(b is IConvertible))
                return false;
            try
            {
                return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException)
            {
                return false;
            }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
        }

        public override string EditorTypeName => "LookUpEdit";

        public LookUpColumnInfoCollection Columns { get; }

        public bool ShowHeader { get; set; } = true;

        public bool ShowFooter { get; set; } = true;

        public bool ShowNullValuePromptWhenFocused { get; set; }

        // Raised in AutoSearch mode when the drop-down opens on typed text.
        public event EventHandler<LookUpEditAutoSearchEventArgs> AutoSearch;

        internal LookUpEditAutoSearchEventArgs RaiseAutoSearch(string text)
        {
            var e = new LookUpEditAutoSearchEventArgs(text);
            AutoSearch?.Invoke((object)OwnerEdit ?? this, e);
            return e;
        }
    }
}
