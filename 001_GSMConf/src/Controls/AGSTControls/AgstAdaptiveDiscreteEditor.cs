/*
 * Edits a DiscreteAdaptiveConf in a modal property grid. EditChannelLevels binds a shallow copy to
 * the grid and shows the dialog, and Load then runs inside ShowDialog against the bound values.
 * Load enables or disables the mask and value rows from their checkbox rows and gives those rows a
 * hex-only editor. CellValueChanging keeps that link live as the checkboxes change. Clicking
 * either category row shows an illustrated hint. Only OK copies the edits back to the caller's
 * object.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.CustomControl;

namespace GSMConf.Controls.AGSTControls
{
    public partial class AgstAdaptiveDiscreteEditor : XtraForm
    {
        private readonly BaseControl control;

        /// <summary>
        /// Working copy bound to the grid, so the caller's object stays untouched until OK.
        /// </summary>
        private DiscreteAdaptiveConf edChannel;

        public AgstAdaptiveDiscreteEditor(BaseControl control)
        {
            InitializeComponent();
            this.control = control;
            pgSettings.ToolTipController = new ToolTipControllerCustom();
            // 1E6 is cast to 1,000,000 so an open hint stays up for a long time.
            pgSettings.ToolTipController.AutoPopDelay = (int)1E6;
        }

        private void AgstAdaptiveDiscreteEditor_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (BaseRow row in pgSettings.Rows)
                {
                    // A non-bool value, such as a text row's value or null, counts as true and
                    // leaves rows enabled.
                    bool enabled = (row.Properties.Value as bool?) ?? true;
                    if (row == rowEventsEnabled) rowEventMask.Enabled = enabled;
                    if (row == rowUpEnabled) rowValue.Enabled = rowValueMask.Enabled = enabled;
                }
            }
            catch { }

            var maskHexPattern = new RepositoryItemTextEdit();
            // Allows zero to eight hex digits, so "" and "FFFFFFFF" are both accepted.
            TextEditMaskExtention.AddMask(maskHexPattern, "[0-9A-Fa-f]{0,8}");
            // One editor instance is shared by all three text rows.
            rowValue.Properties.RowEdit =
                rowEventMask.Properties.RowEdit =
                    rowValueMask.Properties.RowEdit = maskHexPattern;

            // The designer turns focus off for the categories. Turning it on here lets a click
            // focus them, which pgSettings_Click needs because it reads FocusedRow.
            catUpLevel.OptionsRow.AllowFocus = true;
            catThreshold.OptionsRow.AllowFocus = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pgSettings_CellValueChanging(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // CellValueChanging passes the pending value before it is committed, so the dependent
            // rows follow the checkbox at once.
            bool enabled = (e.Value as bool?) ?? true;
            if (e.Row == rowEventsEnabled)
            {
                rowEventMask.Enabled = enabled;
                // A hint appears only if the focused row is one of the two categories.
                pgSettings_Click(null, null);
            }
            if (e.Row == rowUpEnabled)
            {
                rowValue.Enabled = rowValueMask.Enabled = enabled;
                pgSettings_Click(null, null);
            }
        }

        private void AgstAdaptiveDiscreteEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                // KeyPreview lets the form see Escape before the grid does.
                Close();
            }
        }
        private void pgSettings_Click(object sender, EventArgs e)
        {
            // A null FocusedRow gives null, which matches neither category name.
            var bsm = pgSettings.FocusedRow?.Name;
            if (bsm == catThreshold.Name)
            {
                var toolTipControllerShowEventArgs = new ToolTipControllerShowEventArgs();
                // Index 0 is the first image set in the designer's collection, and the up-level
                // hint uses index 1.
                toolTipControllerShowEventArgs.ToolTipImage = imageCollection1.Images[0];
                toolTipControllerShowEventArgs.Title = ResourceTextUI.AgstAdaptiveDiscreteEditor_TitleThreshold;
                toolTipControllerShowEventArgs.ToolTip = ResourceTextUI.AgstAdaptiveDiscreteEditor_TooltipThreshold;
                pgSettings.ToolTipController.SuperTipMaxWidth = 500;
                toolTipControllerShowEventArgs.ToolTipType = ToolTipType.SuperTip;
                pgSettings.ToolTipController.ShowHint(toolTipControllerShowEventArgs);
            }
            if (bsm == catUpLevel.Name)
            {
                var toolTipControllerShowEventArgs = new ToolTipControllerShowEventArgs();
                toolTipControllerShowEventArgs.ToolTipImage = imageCollection1.Images[1];
                toolTipControllerShowEventArgs.Title = ResourceTextUI.AgstAdaptiveDiscreteEditor_TitleValueMask;
                toolTipControllerShowEventArgs.ToolTip = ResourceTextUI.AgstAdaptiveDiscreteEditor_TooltipValueMask;
                pgSettings.ToolTipController.SuperTipMaxWidth = 500;
                toolTipControllerShowEventArgs.ToolTipType = ToolTipType.SuperTip;
                pgSettings.ToolTipController.ShowHint(toolTipControllerShowEventArgs);
            }
        }

        private void pgSettings_MouseMove_1(object sender, MouseEventArgs e)
        {
            var hit = pgSettings.CalcHitInfo(e.Location);
            // A hand cursor over the two category rows marks them as clickable.
            if (hit.Row == catThreshold || hit.Row == catUpLevel)
            {
                this.pgSettings.Cursor = Cursors.Hand;
            }
            else
            {
                pgSettings.setCursor(Cursors.Arrow);
            }
        }

        public bool EditChannelLevels(DiscreteAdaptiveConf channel)
        {
            edChannel = channel.ShallowCopy();
            pgSettings.SelectedObject = edChannel;
            // Cancel, Escape or closing the window all return false without changing channel.
            if (ShowDialog() != DialogResult.OK) return false;
            // Commits a cell still being edited; without it the last typed value would not reach
            // edChannel.
            pgSettings.PostEditor();
            channel.CopyFrom(edChannel);
            return true;
        }
    }
}
