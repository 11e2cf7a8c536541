// Stand-in for DevExpress (not served by any registry): the image settings of a control or item
// (a bitmap, an image-list index or an SVG image); plain stored properties.
using System;
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils
{
    public class ImageOptions
    {
        Image image;
        SvgImage svgImage;
        Size svgImageSize;
        int imageIndex = -1;

        public event EventHandler Changed;

        public Image Image { get => image; set { image = value; OnChanged(); } }

        public SvgImage SvgImage { get => svgImage; set { svgImage = value; OnChanged(); } }

        public Size SvgImageSize { get => svgImageSize; set { svgImageSize = value; OnChanged(); } }

        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }

        public object Images { get; set; }

        public int ImageIndex { get => imageIndex; set { imageIndex = value; OnChanged(); } }

        // The bitmap to show: Image, else the ImageIndex entry of Images (SVG images are not drawn).
        internal Image GetImage()
        {
            if (image != null)
                return image;
            if (imageIndex >= 0)
            {
                if (Images is ImageCollection ic && imageIndex < ic.Images.Count)
                    return ic.Images[imageIndex];
                if (Images is System.Windows.Forms.ImageList il && imageIndex < il.Images.Count)
                    return il.Images[imageIndex];
            }
            return null;
        }

        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public enum SvgImageColorizationMode
    {
        Default,
        None,
        Full,
        Silhouette
    }
}
