// Stand-in for DevExpress (not served by any registry): an editor whose value is a key of its
// DataSource rows (Properties.ValueMember) and which shows the row's DisplayMember; the drop-down
// lists the rows in Properties.Columns.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseEdit
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;

        // The index in DataSource of the row whose key is EditValue; setting it selects that row.
        public int ItemIndex
        {
            get => Properties.GetDataSourceRowIndexByKeyValue(EditValue);
            set
            {
                var rows = Properties.GetRows();
                EditValue = rows != null && value >= 0 && value < rows.Count ? Properties.GetField(rows[value], Properties.ValueMember) : null;
            }
        }

        // The text the editor shows: the display member of the selected row.
        protected override object ParseText(string text)
        {
            var key = Properties.GetKeyValueByDisplayText(text);
            return key ?? (string.IsNullOrEmpty(text) ? null : EditValue);
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public override string EditorTypeName => "LookUpEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        /// <summary>
        /// The drop-down here is a plain WinForms ListView, while DevExpress shows its own popup
        /// list.
        /// </summary>
        protected override Control CreatePopupControl()
        {
            var p = Properties;
            var rows = p.GetRows();
            var list = new ListView
            {
                View = View.Details,
                FullRowSelect = true,
                MultiSelect = false,
                HideSelection = false,
                BorderStyle = System.Windows.Forms.BorderStyle.None,
                HeaderStyle = p.ShowHeader ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None,
                Font = Font
            };
            var columns = new System.Collections.Generic.List<LookUpColumnInfo>();
            foreach (var c in p.Columns)
                if (c.Visible)
                    columns.Add(c);
            if (columns.Count == 0)
                columns.Add(new LookUpColumnInfo(p.DisplayMember, p.DisplayMember));
            foreach (var c in columns)
                list.Columns.Add(c.Caption ?? c.FieldName, -2);
            // In AutoSearch mode, text typed that names no row filters the rows.
            LookUpEditAutoSearchEventArgs search = null;
            if (p.SearchMode == SearchMode.AutoSearch && !string.IsNullOrEmpty(MaskBox.Text) && p.GetKeyValueByDisplayText(MaskBox.Text) == null)
                search = p.RaiseAutoSearch(MaskBox.Text);
            if (rows != null)
            {
                int selected = ItemIndex;
                for (int i = 0; i < rows.Count; i++)
                {
                    if (search != null && !search.Matches(Convert.ToString(p.GetField(rows[i], p.DisplayMember))))
                        continue;
                    var texts = new string[columns.Count];
                    for (int k = 0; k < columns.Count; k++)
                        texts[k] = Convert.ToString(p.GetField(rows[i], columns[k].FieldName));
                    var item = new ListViewItem(texts) { Tag = i };
                    list.Items.Add(item);
                    if (i == selected)
                        item.Selected = true;
                }
            }
            int rowHeight = list.Items.Count > 0 ? list.GetItemRect(0).Height : Font.Height + 4;
            int visibleRows = Math.Max(1, Math.Min(p.DropDownRows, Math.Max(1, list.Items.Count)));
            list.Height = visibleRows * rowHeight + (p.ShowHeader ? rowHeight + 6 : 4);
            int width = 0;
            foreach (ColumnHeader h in list.Columns)
            {
                h.Width = -2;
                width += h.Width;
            }
            list.Width = Math.Max(Width, width + SystemInformation.VerticalScrollBarWidth + 4);
            list.ItemActivate += (s, e) => Pick(list);
            list.MouseClick += (s, e) => Pick(list);
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                    Pick(list);
                else if (e.KeyCode == Keys.Escape)
                    CancelPopup();
            };
            return list;
        }

        void Pick(ListView list)
        {
            if (list.SelectedItems.Count == 0)
                return;
            int rowIndex = (int)list.SelectedItems[0].Tag;
            var rows = Properties.GetRows();
            AcceptPopupValue(Properties.GetField(rows[rowIndex], Properties.ValueMember));
        }
    }
}
