// Stand-in for DevExpress (not served by any registry): the glyph settings of a bar item
// (BarItem.ImageOptions). A plain Image is shown on the item's strip items.
using System;
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars
{
    public class BarItemImageOptions
    {
        private readonly Action changed;
        private Image image;
        private Image largeImage;

        internal BarItemImageOptions(Action changed)
        {
            this.changed = changed;
        }

        public SvgImage SvgImage { get; set; }

        public Size SvgImageSize { get; set; }

        public int ImageIndex { get; set; } = -1;

        public int LargeImageIndex { get; set; } = -1;

        public Image Image
        {
            get => image;
            set
            {
                image = value;
                changed();
            }
        }

        /// <summary>The glyph shown while the manager uses large icons.</summary>
        public Image LargeImage
        {
            get => largeImage;
            set
            {
                largeImage = value;
                changed();
            }
        }

        internal Image ImageFor(bool large) => large && largeImage != null ? largeImage : image;
    }
}
