// Stand-in for DevExpress (not served by any registry): the edit form of a grid view, a dialog with
// an editor for each visible column of the focused row; OK writes the changed values back.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    internal class EditFormDialog : Form
    {
        private readonly GridView view;
        private readonly int rowHandle;
        private readonly Dictionary<GridColumn, BaseEdit> editors = new Dictionary<GridColumn, BaseEdit>();

        public EditFormDialog(GridView view, int rowHandle)
        {
            this.view = view;
            this.rowHandle = rowHandle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            Text = view.ViewCaption;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            var columns = view.Columns.Where(c => c.OptionsEditForm.Visible == DefaultBoolean.True
                || c.OptionsEditForm.Visible == DefaultBoolean.Default && c.Visible && c.OptionsColumn.AllowEdit).OrderBy(c => c.VisibleIndex);
            foreach (var column in columns)
            {
                var editor = view.GetRowCellRepositoryItem(rowHandle, column).CreateEditor();
                editor.EditValue = view.GetRowCellValue(rowHandle, column);
                editor.Width = 240;
                editor.Enabled = !column.OptionsColumn.ReadOnly;
                table.Controls.Add(new Label { Text = column.GetCaption(), AutoSize = true, Anchor = AnchorStyles.Left });
                table.Controls.Add(editor);
                editors[column] = editor;
            }
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(table);
            Controls.Add(buttons);
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            MinimumSize = new Size(320, 0);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (DialogResult != DialogResult.OK)
                return;
            foreach (var pair in editors)
                if (!Equals(pair.Value.EditValue, view.GetRowCellValue(rowHandle, pair.Key)))
                    view.SetRowCellValue(rowHandle, pair.Key, pair.Value.EditValue);
        }
    }
}
