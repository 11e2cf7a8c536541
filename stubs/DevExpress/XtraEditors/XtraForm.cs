// Stand-in for DevExpress (not served by any registry): a DevExpress form is a WinForms form with
// a look and feel, an Appearance and icon options.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm : Form
    {
        public XtraForm()
        {
            LookAndFeel = new UserLookAndFeel(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Options.UseBackColor)
                    BackColor = Appearance.BackColor;
                if (Appearance.Options.UseForeColor)
                    ForeColor = Appearance.ForeColor;
                if (Appearance.Options.UseFont)
                    Font = Appearance.GetFont();
            };
            IconOptions = new FormIconOptions(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FormIconOptions IconOptions { get; }
    }

    // The icon of a form, given as an Icon (the form's icon) or as an image (kept).
    public class FormIconOptions
    {
        readonly Form owner;

        internal FormIconOptions(Form owner)
        {
            this.owner = owner;
        }

        public Icon Icon
        {
            get => owner.Icon;
            set => owner.Icon = value;
        }

        public Image Image { get; set; }
    }
}
