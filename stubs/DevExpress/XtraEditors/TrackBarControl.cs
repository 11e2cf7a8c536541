// Stand-in for DevExpress (not served by any registry): a track bar editor (a WinForms TrackBar
// host); EditValue is the int value within Properties.Minimum..Maximum.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TrackBarControl : BaseEdit
    {
        readonly TrackBar bar;
        bool updatingBar;

        public TrackBarControl()
        {
            bar = new TrackBar { Dock = DockStyle.Fill, AutoSize = false };
            bar.ValueChanged += (s, e) =>
            {
                if (!updatingBar && !Properties.ReadOnly)
                    EditValue = bar.Value;
            };
            bar.MouseHover += (s, e) => OnMouseHover(e);
            bar.MouseMove += (s, e) => OnMouseMove(e);
            bar.MouseLeave += (s, e) => OnMouseLeave(e);
            Controls.Add(bar);
            EditValue = Properties.Minimum;
            IsModified = false;
            OnPropertiesChanged();
        }

        public override string EditorTypeName => "TrackBarControl";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTrackBar Properties => (RepositoryItemTrackBar)base.Properties;

        public int Value
        {
            get => Properties.ToValue(EditValue);
            set => EditValue = value;
        }

        protected override Size DefaultSize => new Size(104, 45);

        // Whether the filled part of the track may be drawn without its highlight (a disabled or
        // read-only editor).
        protected virtual bool CanUseIntervalHighlightSuppression() => !Enabled || Properties.ReadOnly;

        protected override void RefreshDisplay()
        {
            if (bar == null)
                return;
            updatingBar = true;
            try
            {
                bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Value));
            }
            finally
            {
                updatingBar = false;
            }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (bar == null)
                return;
            updatingBar = true;
            try
            {
                bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
                bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
                bar.TickStyle = Properties.TickStyle;
                bar.Enabled = !Properties.ReadOnly;
            }
            finally
            {
                updatingBar = false;
            }
            RefreshDisplay();
        }
    }
}
