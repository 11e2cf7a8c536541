// Stand-in for DevExpress (not served by any registry): how a check editor draws its box and
// images; plain stored properties.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors.Controls
{
    public enum CheckBoxStyle
    {
        Default,
        Custom,
        SvgCheckBox1,
        SvgToggle1,
        SvgStar1,
        SvgFlag1,
        SvgRadio1,
        SvgRadio2
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }

        public Size SvgImageSize { get; set; }
    }

    public class CheckEditImageOptions : ImageOptions
    {
        public SvgImage SvgImageChecked { get; set; }

        public SvgImage SvgImageUnchecked { get; set; }

        public SvgImage SvgImageGrayed { get; set; }
    }
}
