// Stand-in for DevExpress (not served by any registry): the glyph settings of a bar item
// (BarItem.ImageOptions). The bitmap glyph is shown on the item's strip items (SVG images are not
// drawn); the large glyph while the manager uses large icons.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarItemImageOptions : ImageOptions
    {
        private Image largeImage;

        public Image LargeImage
        {
            get => largeImage;
            set
            {
                largeImage = value;
                OnChanged();
            }
        }

        public int LargeImageIndex { get; set; } = -1;

        internal Image ImageFor(bool large) => large && largeImage != null ? largeImage : GetImage();
    }
}
