// Stand-in for DevExpress (not served by any registry): the settings of a checked combo box: the
// rows of DataSource shown with check boxes; its edit value lists the ValueMember values of the
// checked rows, separated by ", ".
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemLookUpEditBase
    {
        internal string Separator => SeparatorChar + " ";

        public override string EditorTypeName => "CheckedComboBoxEdit";

        public string SelectAllItemCaption { get; set; } = string.Empty;

        public bool SelectAllItemVisible { get; set; } = true;

        // The character between the values of the edit value.
        public char SeparatorChar { get; set; } = ',';

        public bool IncrementalSearch { get; set; }

        // The values the edit value lists.
        internal List<string> CheckedValues(object editValue)
        {
            var result = new List<string>();
            var text = editValue as string ?? Convert.ToString(editValue);
            if (string.IsNullOrEmpty(text))
                return result;
            foreach (var part in text.Split(new[] { SeparatorChar }, StringSplitOptions.RemoveEmptyEntries))
                if (part.Trim().Length > 0)
                    result.Add(part.Trim());
            return result;
        }

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var rows = GetRows();
            var values = CheckedValues(editValue);
            if (rows == null)
                return RaiseCustomDisplayText(editValue, string.Join(Separator, values));
            var sb = new StringBuilder();
            foreach (var row in rows)
            {
                if (!values.Contains(Convert.ToString(GetField(row, ValueMember))))
                    continue;
                if (sb.Length > 0)
                    sb.Append(Separator);
                sb.Append(Convert.ToString(GetField(row, DisplayMember)));
            }
            return RaiseCustomDisplayText(editValue, sb.ToString());
        }
    }
}
