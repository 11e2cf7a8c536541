// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.BarStaticItem, a text
// (with glyph) shown on a bar, a status bar label.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        private StringAlignment textAlignment = StringAlignment.Near;
        private int minWidth;

        public BarItemImageToTextAlignment ImageToTextAlignment { get; set; }

        public StringAlignment TextAlignment
        {
            get => textAlignment;
            set
            {
                textAlignment = value;
                Refresh();
            }
        }

        public int MinWidth
        {
            get => minWidth;
            set
            {
                minWidth = value;
                Refresh();
            }
        }

        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            if (inMenu)
                return new ToolStripMenuItem();
            return link.Owner?.OwnerBar?.IsStatusBar == true ? new ToolStripStatusLabel() : new ToolStripLabel();
        }

        internal override void UpdateStripItem(BarItemLink link, ToolStripItem stripItem, bool inMenu)
        {
            base.UpdateStripItem(link, stripItem, inMenu);
            stripItem.TextAlign = textAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight
                : textAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            if (stripItem is ToolStripStatusLabel label)
                label.BorderSides = Border == BorderStyles.NoBorder || Border == BorderStyles.Default ? ToolStripStatusLabelBorderSides.None : ToolStripStatusLabelBorderSides.All;
            stripItem.TextImageRelation = ImageToTextAlignment == BarItemImageToTextAlignment.AfterText ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
            if (!inMenu && Size.IsEmpty && link.UserWidth <= 0)
            {
                stripItem.AutoSize = true;
                var width = stripItem.GetPreferredSize(System.Drawing.Size.Empty).Width;
                if (width < minWidth)
                {
                    stripItem.AutoSize = false;
                    stripItem.Width = minWidth;
                }
            }
        }
    }
}
