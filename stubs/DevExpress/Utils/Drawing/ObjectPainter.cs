// Stand-in for DevExpress (not served by any registry): the base of painters that draw one object
// (its ObjectInfoArgs: bounds, state, cache), and helpers of drawing: clipping, rotation, a
// disabled look.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using DevExpress.Skins;

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState
    {
        Normal = 0,
        Hot = 1,
        Pressed = 2,
        Disabled = 4,
        Selected = 8
    }

    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }

        public ObjectState State { get; set; }

        public GraphicsCache Cache { get; set; }
    }

    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e)
        {
        }

        public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs info)
        {
            info.Cache = cache;
            painter.DrawObject(info);
        }
    }

    // A saved clip of a GraphicsCache, restored by ClipInfo.RestoreClipRelease.
    public class GraphicsClipState
    {
        internal GraphicsClipState(Region region)
        {
            Region = region;
        }

        internal Region Region { get; }
    }

    public class GraphicsClipInfo
    {
        readonly Graphics graphics;

        internal GraphicsClipInfo(Graphics graphics)
        {
            this.graphics = graphics;
        }

        public GraphicsClipState SaveAndSetClip(Rectangle bounds)
        {
            var state = new GraphicsClipState(graphics.Clip);
            graphics.SetClip(bounds, CombineMode.Intersect);
            return state;
        }

        public void RestoreClipRelease(GraphicsClipState state)
        {
            graphics.Clip = state.Region;
            state.Region.Dispose();
        }
    }

    public static class ImageColorizer
    {
        // A matrix that greys an image out, keeping the given share of its opacity.
        public static ColorMatrix GetDisabledImageColorMatrix(float alpha) => new ColorMatrix(new[]
        {
            new[] { 0.3f, 0.3f, 0.3f, 0f, 0f },
            new[] { 0.59f, 0.59f, 0.59f, 0f, 0f },
            new[] { 0.11f, 0.11f, 0.11f, 0f, 0f },
            new[] { 0f, 0f, 0f, alpha, 0f },
            new[] { 0f, 0f, 0f, 0f, 1f }
        });
    }

    // Draws a skin element turned or flipped by a RotateFlipType.
    public class RotateObjectPaintHelper
    {
        public void DrawRotated(GraphicsCache cache, SkinElementInfo info, SkinElementPainter painter, RotateFlipType rotate)
        {
            var g = cache.Graphics;
            var state = g.Save();
            var b = info.Bounds;
            switch (rotate)
            {
                case RotateFlipType.Rotate90FlipNone:
                    g.TranslateTransform(b.Left + b.Width / 2f, b.Top + b.Height / 2f);
                    g.RotateTransform(90);
                    g.TranslateTransform(-(b.Left + b.Width / 2f), -(b.Top + b.Height / 2f));
                    break;
                case RotateFlipType.RotateNoneFlipX:
                    g.TranslateTransform(2 * b.Left + b.Width, 0);
                    g.ScaleTransform(-1, 1);
                    break;
            }
            painter.Draw(cache, info);
            g.Restore(state);
        }
    }
}
