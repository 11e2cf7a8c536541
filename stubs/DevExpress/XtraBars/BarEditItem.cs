// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.BarEditItem, an editor
// on a bar or in a menu. Each link hosts an editor made by the item's repository item (Edit); the
// editors and the item share EditValue: a change on either side shows on all and raises
// EditValueChanged once.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        private RepositoryItem edit;
        private object editValue;
        private bool showingValue;

        public event EventHandler EditValueChanged;

        public RepositoryItem Edit
        {
            get => edit;
            set
            {
                edit = value;
                // The links make their editors again from the new repository item.
                foreach (var link in links.ToArray())
                    link.Owner?.NotifyChanged();
            }
        }

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                Refresh();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            if (edit == null)
                return new ToolStripLabel();
            var editor = edit.CreateEditor();
            editor.EditValue = editValue;
            var width = link.UserWidth > 0 ? link.UserWidth : Size.IsEmpty ? 100 : Size.Width;
            editor.Width = width;
            EventHandler changed = (s, e) =>
            {
                // The handler sits on the shared repository item: only this editor's changes count.
                if (s == editor && !showingValue)
                    EditValue = editor.EditValue;
            };
            editor.EditValueChanged += changed;
            Control hosted = editor;
            if (inMenu)
            {
                // In a menu the caption stands before the editor.
                var row = new TableLayoutPanel { ColumnCount = 2, RowCount = 1, AutoSize = true, Margin = Padding.Empty };
                row.Controls.Add(new Label { Text = link.DisplayCaption, AutoSize = true, Anchor = AnchorStyles.Left });
                row.Controls.Add(editor);
                hosted = row;
            }
            var host = new ToolStripControlHost(hosted) { Tag = editor, AutoSize = inMenu };
            if (!inMenu)
                host.Size = new System.Drawing.Size(width, editor.Height);
            host.Disposed += (s, e) => editor.EditValueChanged -= changed;
            return host;
        }

        internal override void UpdateStripItem(BarItemLink link, ToolStripItem stripItem, bool inMenu)
        {
            UpdateStripItemState(link, stripItem);
            if (stripItem.Tag is BaseEdit editor)
            {
                showingValue = true;
                try
                {
                    editor.EditValue = editValue;
                }
                finally
                {
                    showingValue = false;
                }
            }
            else
            {
                stripItem.Text = link.DisplayCaption;
            }
        }
    }
}
