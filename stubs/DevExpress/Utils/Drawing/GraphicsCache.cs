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

        public void FillEllipse(int x, int y, int width, int height, Color color)
        {
            using (var brush = new SolidBrush(color))
                Graphics.FillEllipse(brush, x, y, width, height);
        }

        public void DrawImage(Image image, int x, int y)
        {
            if (image != null)
                Graphics.DrawImage(image, x, y, image.Width, image.Height);
        }

        public void DrawString(string text, Font font, Brush brush, PointF point) => Graphics.DrawString(text, font, brush, point);
    }
}
