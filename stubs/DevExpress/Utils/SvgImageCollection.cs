// Stand-in for DevExpress (not served by any registry): a keyed list of SVG images that forms,
// bar items and editors pick their images from by index or key.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils
{
    public class SvgImageCollection : Component, ISupportInitialize
    {
        // What an image of the maker's built-in image library ("image://svgimages/...") stands as:
        // the stand-in has no such library, so it is a blank SVG of the collection's size.
        const string BlankSvg = "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"16\" height=\"16\"/>";

        readonly List<string> keys = new List<string>();
        readonly List<SvgImage> images = new List<SvgImage>();

        public SvgImageCollection()
        {
        }

        public SvgImageCollection(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public Size ImageSize { get; set; } = new Size(16, 16);

        public int Count => images.Count;

        public SvgImage this[int index] => index >= 0 && index < images.Count ? images[index] : null;

        public SvgImage this[string key]
        {
            get
            {
                int i = keys.IndexOf(key);
                return i < 0 ? null : images[i];
            }
        }

        public void Add(string key, SvgImage image)
        {
            keys.Add(key);
            images.Add(image);
        }

        public void Add(string key, string uri)
        {
            Add(key, new SvgImage(new MemoryStream(Encoding.UTF8.GetBytes(BlankSvg))));
        }

        // Reads the image from the resources of resourceType (a generated resources class).
        public void Add(string key, string resourceName, Type resourceType)
        {
            var prop = resourceType.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            var manager = (ResourceManager)prop?.GetValue(null) ?? new ResourceManager(resourceType);
            Add(key, manager.GetObject(resourceName) as SvgImage);
        }

        public void Clear()
        {
            keys.Clear();
            images.Clear();
        }

        // The image of the key as a bitmap of the size; SVG images are not drawn, so it is blank.
        // The palette is not applied either.
        public Image GetImage(string colorName, Size finalSize, object palette = null) => this[colorName] == null ? null : new Bitmap(Math.Max(1, finalSize.Width), Math.Max(1, finalSize.Height));

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
