// Stand-in for DevExpress (not served by any registry): the maker's built-in image library. The
// stand-in has no such library: it holds no images, so callers fall back to their own.
using System.Collections.Generic;
using DevExpress.Utils.Svg;

namespace DevExpress.Images
{
    public class ImageResourceCache
    {
        readonly Dictionary<string, SvgImage> images = new Dictionary<string, SvgImage>();

        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        public IEnumerable<string> GetAllResourceKeys() => images.Keys;

        public SvgImage GetSvgImage(string key) => key != null && images.TryGetValue(key, out var image) ? image : null;
    }
}
