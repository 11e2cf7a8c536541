/*
 * A modal editor for one channel's adaptive level settings. EditChannelLevels binds a copy of the
 * settings to the property grid, and writes it back to the caller's object only when the dialog
 * ends with OK. Checking or unchecking the threshold, up-edge or down-edge box enables or disables
 * the value rows under it. Clicking one of those three category headers shows a large tooltip with
 * an image and text from resources, and the cursor becomes a hand over those headers to hint that
 * they are clickable.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid.Rows;
using System;

namespace GSMConf.Controls.AGSTControls
{
    public partial class AgstAdaptiveLevelsEditor : DevExpress.XtraEditors.XtraForm
    {
        public AgstAdaptiveLevelsEditor()
        {
            InitializeComponent();
            // The grid gets its own tooltip controller so that pgSettings_Click can show hints
            // through it.
            pgSettings.ToolTipController = new CustomControl.ToolTipControllerCustom();

            // The delay is in milliseconds, so a hint stays open for 100 seconds.
            pgSettings.ToolTipController.AutoPopDelay = 100000;
        }

        private void AgstAdaptiveLevelsEditor_Load(object sender, EventArgs e)
        {
            // The designer makes these category rows unfocusable. Turning focus on here lets a
            // click focus a header, so pgSettings_Click can find it through FocusedRow.
            catDownLevel.OptionsRow.AllowFocus = true;
            catUpLevel.OptionsRow.AllowFocus = true;
            catThreshold.OptionsRow.AllowFocus = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pgSettings_CellValueChanging(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // A value that is not a bool, or is null, counts as checked, so the dependent rows
            // stay enabled.
            var b = e.Value as Boolean?;
            bool check = b ?? true;

            if (e.Row == rowThEnabled)
            {
                rowTh.Enabled = check;
                // Runs the header-hint logic again for whichever row now has focus. A hint appears
                // only if that row is one of the three category headers.
                pgSettings_Click(null, null);
            }

            if (e.Row == rowUpEnabled)
            {
                rowUpLevel.Enabled = check;
                rowUpHyst.Enabled = check;
                pgSettings_Click(null, null);
            }

            if (e.Row == rowDownEnabled)
            {
                rowDownLevel.Enabled = check;
                rowDownHyst.Enabled = check;
                pgSettings_Click(null, null);
            }
        }

        private void AgstAdaptiveLevelsEditor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }

        private void pgSettings_Click(object sender, EventArgs e)
        {
            // When no row is focused, s is null and matches no row name, so no hint is shown.
            string s = pgSettings.FocusedRow?.Name;

            if (s == catThreshold.Name)
            {
                var args = new DevExpress.Utils.ToolTipControllerShowEventArgs();
                args.ToolTipImage = Resources.ChangeThreshold;
                args.Title = ResourceTextUI.AgstAdaptiveLevelsEditor_TitleThreshold;
                args.ToolTip = ResourceTextUI.AgstAdaptiveLevelsEditor_TooltipThreshold;
                pgSettings.ToolTipController.SuperTipMaxWidth = 500;
                args.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;

                pgSettings.ToolTipController.ShowHint(args);
            }
            if (s == catUpLevel.Name)
            {
                var args = new DevExpress.Utils.ToolTipControllerShowEventArgs();
                args.ToolTipImage = Resources.HystUp;
                args.Title = ResourceTextUI.AgstAdaptiveLevelsEditor_TitleUpLevel;
                args.ToolTip = ResourceTextUI.AgstAdaptiveLevelsEditor_TooltipUpLevel;
                pgSettings.ToolTipController.SuperTipMaxWidth = 500;
                args.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;

                pgSettings.ToolTipController.ShowHint(args);
            }
            if (s == catDownLevel.Name)
            {
                var args = new DevExpress.Utils.ToolTipControllerShowEventArgs();
                args.ToolTipImage = Resources.HistDown;
                args.Title = ResourceTextUI.AgstAdaptiveLevelsEditor_TitleDownLevel;
                args.ToolTip = ResourceTextUI.AgstAdaptiveLevelsEditor_TooltipDownLevel;
                pgSettings.ToolTipController.SuperTipMaxWidth = 500;
                args.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;

                pgSettings.ToolTipController.ShowHint(args);
            }
        }

        private void pgSettings_MouseMove_1(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var aa = pgSettings.Location.Y;

            DevExpress.XtraVerticalGrid.VGridHitInfo hitInfo = pgSettings.CalcHitInfo(e.Location);


            // Only these three headers show hints. The averaging-period category is not included,
            // so it keeps the arrow cursor.
            if (hitInfo.Row == catThreshold|| hitInfo.Row == catDownLevel || hitInfo.Row == catUpLevel)
            {
                pgSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            }
            else
                pgSettings.Cursor = System.Windows.Forms.Cursors.Arrow;

            }

        public GSMConf.CustomControl.ToolTipControllerCustom toolTip = new GSMConf.CustomControl.ToolTipControllerCustom();

        private GSMConf.Configs.AGST.LevelAdaptiveConf edChannel;

        public bool EditChannelLevels(GSMConf.Configs.AGST.LevelAdaptiveConf channel)
        {
            // The grid edits a copy, so a cancelled dialog leaves the caller's object as it was.
            edChannel = channel.ShallowCopy();
            pgSettings.SelectedObject = edChannel;

            // The grid events set Enabled only when a checkbox changes, so the rows' starting
            // state has to come from the loaded flags.
            rowTh.Enabled = edChannel.ThresholdEnabled;

            rowUpLevel.Enabled = edChannel.UpEdgeEnabled;
            rowUpHyst.Enabled = edChannel.UpEdgeEnabled;

            rowDownLevel.Enabled = edChannel.DownEdgeEnabled;
            rowDownHyst.Enabled = edChannel.DownEdgeEnabled;

            // Cancel, Escape and the window's close button all end without OK, and the method
            // returns false without copying anything back.
            if (ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return false;

            // The edited values are copied into the caller's object only after the user confirms
            // with OK.
            channel.CopyFrom(edChannel);
            return true;
        }
    }
}
