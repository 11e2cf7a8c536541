// Stand-in for DevExpress (not served by any registry): the drawing surface handed to custom-draw
// events, a thin wrapper over a System.Drawing.Graphics.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
            ClipInfo = new GraphicsClipInfo(graphics);
        }

        public Graphics Graphics { get; }

        public GraphicsClipInfo ClipInfo { get; }

        public void FillRectangle(Brush brush, Rectangle rect) => Graphics.FillRectangle(brush, rect);
    }
}
