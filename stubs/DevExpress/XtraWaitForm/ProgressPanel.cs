// Stand-in for DevExpress (not served by any registry): DevExpress.XtraWaitForm.ProgressPanel, a
// panel showing that work is going on: a running marquee bar under a caption and description.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : UserControl
    {
        private readonly Label caption = new Label { Dock = DockStyle.Top, AutoSize = true, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly Label description = new Label { Dock = DockStyle.Top, AutoSize = true };

        public ProgressPanel()
        {
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Top, Height = 12 });
            Controls.Add(description);
            Controls.Add(caption);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public string Caption
        {
            get => caption.Text;
            set => caption.Text = value;
        }

        public string Description
        {
            get => description.Text;
            set => description.Text = value;
        }
    }
}
