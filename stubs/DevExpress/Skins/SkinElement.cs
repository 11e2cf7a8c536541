// Stand-in for DevExpress (not served by any registry): a part of a skin (such as a track line)
// and its painter. The stand-in skins have no images: an element is drawn as a filled rectangle in
// the skin's colors, image index 0 normal, 1 highlighted, 2 disabled.
using System.Drawing;
using System.Drawing.Imaging;
using DevExpress.Utils.Drawing;

namespace DevExpress.Skins
{
    public class SkinElement
    {
        internal SkinElement(string name, Skin owner)
        {
            Name = name;
            Owner = owner;
        }

        public string Name { get; }

        public Skin Owner { get; }
    }

    public class SkinElementInfo
    {
        public SkinElementInfo(SkinElement element, Rectangle bounds)
        {
            Element = element;
            Bounds = bounds;
        }

        public SkinElement Element { get; }

        public Rectangle Bounds { get; set; }

        public int ImageIndex { get; set; }

        public ColorMatrix ColorMatrix { get; set; }
    }

    public class SkinElementPainter
    {
        public static SkinElementPainter Default { get; } = new SkinElementPainter();

        public virtual void Draw(GraphicsCache cache, SkinElementInfo info)
        {
            var colors = info.Element.Owner.Colors;
            var color = info.ImageIndex >= 2 ? colors["DisabledText"] : info.ImageIndex == 1 ? colors["Highlight"] : colors["ControlText"];
            if (info.ColorMatrix != null)
            {
                int grey = (int)(color.R * 0.3 + color.G * 0.59 + color.B * 0.11);
                color = Color.FromArgb(grey, grey, grey);
            }
            using (var brush = new SolidBrush(color))
                cache.FillRectangle(brush, info.Bounds);
        }
    }
}
