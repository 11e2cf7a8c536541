// Stand-in for DevExpress (not served by any registry): how a flyout dialog looks: its style, the
// place of its content, the size of its buttons and the appearances of its texts.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class FlyoutProperties
    {
        public FlyoutStyle Style { get; set; } = FlyoutStyle.Popup;

        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;

        /// <summary>The size of each command button; empty sizes them to their text.</summary>
        public Size ButtonSize { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
    }
}
