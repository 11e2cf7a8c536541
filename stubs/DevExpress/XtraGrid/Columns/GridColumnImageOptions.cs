// Stand-in for DevExpress (not served by any registry): the image of a grid column header.
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnImageOptions
    {
        public SvgImage SvgImage { get; set; }

        public Size SvgImageSize { get; set; }

        public Image Image { get; set; }

        public StringAlignment Alignment { get; set; }
    }
}
