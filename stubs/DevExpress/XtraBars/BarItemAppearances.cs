// Stand-in for DevExpress (not served by any registry): the appearances of a bar item in its
// states (BarItem.ItemAppearance).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarItemAppearances
    {
        private readonly Action changed;

        internal BarItemAppearances(Action changed)
        {
            this.changed = changed;
            Normal.Changed += (s, e) => this.changed();
        }

        public AppearanceObject Normal { get; } = new AppearanceObject();

        public AppearanceObject Hovered { get; } = new AppearanceObject();

        public AppearanceObject Pressed { get; } = new AppearanceObject();

        public AppearanceObject Disabled { get; } = new AppearanceObject();

        /// <summary>Sets the font of the item in every state.</summary>
        public void SetFont(Font font)
        {
            Hovered.Font = font;
            Pressed.Font = font;
            Normal.Font = font;
        }

        /// <summary>Shows the normal appearance's colours and font (those in force) on a strip item.</summary>
        internal void ApplyTo(ToolStripItem stripItem)
        {
            if (Normal.Options.UseBackColor)
                stripItem.BackColor = Normal.BackColor;
            if (Normal.Options.UseForeColor)
                stripItem.ForeColor = Normal.ForeColor;
            if (Normal.Options.UseFont)
                stripItem.Font = Normal.Font;
        }
    }
}
