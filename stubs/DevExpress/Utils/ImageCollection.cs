// Stand-in for DevExpress (not served by any registry): a list of bitmaps that designers fill from
// a resource stream (ImageCollectionStreamer).
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public Size ImageSize { get; set; } = new Size(16, 16);

        public Images Images { get; } = new Images();

        // Setting the stream cuts its image strip into frames of ImageSize, left to right.
        public ImageCollectionStreamer ImageStream
        {
            set
            {
                Images.Clear();
                if (value?.Strip == null)
                    return;
                var strip = value.Strip;
                int w = ImageSize.Width > 0 ? ImageSize.Width : strip.Height;
                int h = ImageSize.Height > 0 ? ImageSize.Height : strip.Height;
                for (int x = 0; x + w <= strip.Width; x += w)
                {
                    var frame = new Bitmap(w, h);
                    using (var g = Graphics.FromImage(frame))
                        g.DrawImage(strip, new Rectangle(0, 0, w, h), new Rectangle(x, 0, w, System.Math.Min(h, strip.Height)), GraphicsUnit.Pixel);
                    Images.Add(frame);
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    // The images of an ImageCollection with their key names.
    public class Images
    {
        readonly List<Image> list = new List<Image>();
        readonly List<string> keyNames = new List<string>();

        public Image this[int index] => list[index];

        public int Count => list.Count;

        public void Add(Image image)
        {
            list.Add(image);
            keyNames.Add(string.Empty);
        }

        public void Clear()
        {
            list.Clear();
            keyNames.Clear();
        }

        public void SetKeyName(int index, string name)
        {
            if (index >= 0 && index < keyNames.Count)
                keyNames[index] = name;
        }
    }

    // The serialized images of an ImageCollection: one bitmap strip, frames side by side.
    // Resources load it from a file ref through the Stream constructor.
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(Stream stream)
        {
            Strip = Image.FromStream(stream);
        }

        internal Image Strip { get; }
    }
}
