// Stand-in for DevExpress (not served by any registry): the image shown beside a vertical grid row caption.
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowPropertiesImageOptions
    {
        public SvgImage SvgImage { get; set; }

        public Size SvgImageSize { get; set; }

        public Image Image { get; set; }
    }
}
