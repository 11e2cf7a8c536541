// Stand-in for DevExpress (not served by any registry): a progress bar editor (a WinForms
// ProgressBar host); EditValue is the position within Properties.Minimum..Maximum.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar;

        public ProgressBarControl()
        {
            bar = new ProgressBar { Dock = DockStyle.Fill };
            Controls.Add(bar);
            EditValue = 0;
            IsModified = false;
            OnPropertiesChanged();
        }

        public override string EditorTypeName => "ProgressBarControl";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;

        public IDXMenuManager MenuManager { get; set; }

        public int Position
        {
            get => Properties.ToPosition(EditValue);
            set => EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value));
        }

        protected override Size DefaultSize => new Size(100, 18);

        protected override void RefreshDisplay()
        {
            if (bar == null)
                return;
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Properties.ToPosition(EditValue)));
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (bar == null)
                return;
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            RefreshDisplay();
        }
    }
}
