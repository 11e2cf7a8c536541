/*
 * Shows error and warning counts as labels with coloured circles beside a collapse control, and
 * passes through that control's collapse state and event. Setting either count refreshes its label
 * and hides its table column while the count is zero. It also expands the control when the count
 * rises from zero. Calls from other threads are marshalled to the UI thread, and Clear resets both
 * counts through the same setters.
 */
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using GSMConf.Domain.Logger.LoggerSinkWriter;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace GSMConf.CustomControl.CollapseRealization
{
    /// <summary>
    /// Индикатор ошибок 
    /// </summary>
    public partial class CollapseIndicatorControl : XtraUserControl, ICollapseIndicator, ICollapse, ILogIndicator
    {
        public int ErrorCount
        {
            get => _errorCount;
            set
            {
                // The control expands only on a rise from zero while collapsed: 0→3 expands it,
                // but 3→5 does not. A user who collapses it after errors appear therefore stays
                // collapsed until the count drops back to zero.
                if (_errorCount == 0 && value > 0 && IsCollapse)
                {
                    IsCollapse = false;
                }

                _errorCount = value;
                UpdateErrorIndicator();
            }
        }

        public int WarningCount
        {
            get => _warningCount;
            set
            {
                if (_warningCount == 0 && value > 0 && IsCollapse)
                {
                    IsCollapse = false;
                }

                _warningCount = value;
                UpdateWarningIndicator();
            }
        }

        private int _errorCount;
        private int _warningCount;

        /// <summary>
        /// The value lives in collapseControl1, so it is hidden from designer serialization and not
        /// written into generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsCollapse
        {
            get => collapseControl1.IsCollapse;
            set => collapseControl1.IsCollapse = value;
        }

        /// <summary>
        /// Коллапс состояния
        /// </summary>
        public event EventHandler Collapse;

        /// <summary>
        /// Данный компонент визуализирует ошибки которые есть в системе.
        /// </summary>
        public CollapseIndicatorControl()
        {
            InitializeComponent();
            // With both counts at zero, both indicator columns start hidden with gray circles.
            UpdateIndicator();
        }

        private void UpdateIndicator()
        {
            UpdateErrorIndicator();
            UpdateWarningIndicator();
        }

        private void UpdateErrorIndicator()
        {
            // Invoke blocks until the UI thread has run the call, and the re-entered call then
            // passes this check and updates the label.
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    UpdateErrorIndicator();
                }));
                return;
            }

            // A zero count hides the whole column, and a positive count shows it with a red
            // circle.
            tpMain.SetColumnVisible(lcErrorIndicator, _errorCount > 0);
            lcErrorIndicator.Text = _errorCount.ToString();
            lcErrorIndicator.ImageOptions.SvgImage = _errorCount > 0 ? ResourcesFiles.circle_red : ResourcesFiles.circle_gray;
        }
        private void UpdateWarningIndicator()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    UpdateWarningIndicator();
                }));
                return;
            }
                // The warning column follows the same rule, with a yellow circle when the count is
                // positive.
                tpMain.SetColumnVisible(lcWarningIndicator, _warningCount > 0);
                lcWarningIndicator.Text = _warningCount.ToString();
                lcWarningIndicator.ImageOptions.SvgImage = _warningCount > 0 ? ResourcesFiles.circle_yellow : ResourcesFiles.circle_gray;
        }

        private void collapseControl1_Collapse(object sender, EventArgs e)
        {
            // Subscribers receive the inner collapse control as sender, not this indicator.
            Collapse?.Invoke(sender, e);
        }

        public void Clear()
        {
            // Going through the setters refreshes both labels, and a zero value never triggers the
            // expand rule.
            ErrorCount = 0;
            WarningCount = 0;
        }
    }
}
