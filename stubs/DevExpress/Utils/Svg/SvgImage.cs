// Stand-in for DevExpress (not served by any registry): an SVG image as the program stores it.
// Partial so that each part of the stand-in adds the members it needs. It keeps the SVG bytes;
// the stand-in draws no SVG.
using System.IO;

namespace DevExpress.Utils.Svg
{
    public partial class SvgImage
    {
        readonly byte[] data;

        // Resources load an SVG image from a file ref through this constructor.
        public SvgImage(Stream stream)
        {
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                data = ms.ToArray();
            }
        }
    }
}
