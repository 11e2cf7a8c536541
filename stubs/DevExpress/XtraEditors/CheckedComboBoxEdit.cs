// Stand-in for DevExpress (not served by any registry): a drop-down of check boxes (a WinForms
// CheckedListBox); checking rows sets the edit value to their values separated by ", ".
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public override string EditorTypeName => "CheckedComboBoxEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;

        protected override Control CreatePopupControl()
        {
            var p = Properties;
            var rows = p.GetRows();
            var list = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None, IntegralHeight = false, Font = Font };
            bool selectAll = p.SelectAllItemVisible && !string.IsNullOrEmpty(p.SelectAllItemCaption);
            if (selectAll)
                list.Items.Add(p.SelectAllItemCaption);
            int offset = selectAll ? 1 : 0;
            var values = p.CheckedValues(EditValue);
            var keys = new List<string>();
            if (rows != null)
                foreach (var row in rows)
                {
                    var key = Convert.ToString(p.GetField(row, p.ValueMember));
                    keys.Add(key);
                    list.Items.Add(Convert.ToString(p.GetField(row, p.DisplayMember)), values.Contains(key));
                }
            list.Height = Math.Max(1, Math.Min(p.DropDownRows, list.Items.Count)) * list.ItemHeight + 4;
            bool updating = false;
            list.ItemCheck += (s, e) =>
            {
                if (updating)
                    return;
                updating = true;
                try
                {
                    if (selectAll && e.Index == 0)
                        for (int i = 1; i < list.Items.Count; i++)
                            list.SetItemChecked(i, e.NewValue == CheckState.Checked);
                    var chosen = new List<string>();
                    for (int i = 0; i < keys.Count; i++)
                    {
                        bool on = i + offset == e.Index ? e.NewValue == CheckState.Checked : list.GetItemChecked(i + offset);
                        if (selectAll && e.Index == 0)
                            on = e.NewValue == CheckState.Checked;
                        if (on)
                            chosen.Add(keys[i]);
                    }
                    EditValue = string.Join(p.Separator, chosen);
                }
                finally
                {
                    updating = false;
                }
            };
            return list;
        }
    }
}
