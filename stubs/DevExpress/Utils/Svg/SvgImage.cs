// Stand-in for DevExpress (not served by any registry): an SVG image as the program stores it.
// Partial so that each part of the stand-in adds the members it needs.
namespace DevExpress.Utils.Svg
{
    public partial class SvgImage
    {
    }
}
