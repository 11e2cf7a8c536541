// Stand-in for DevExpress (not served by any registry): where the parts of an editor lie, for hit
// tests. The stand-in editors are WinForms controls, so the parts are found from their child
// controls (a ButtonEdit's buttons, a CheckEdit's check box).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public enum EditHitTest
    {
        None,
        Standard,
        Button,
        Glyph
    }

    public class EditHitInfo
    {
        public EditHitInfo(Point hitPoint, EditHitTest hitTest, object hitObject)
        {
            HitPoint = hitPoint;
            HitTest = hitTest;
            HitObject = hitObject;
        }

        public Point HitPoint { get; }

        public EditHitTest HitTest { get; }

        public object HitObject { get; }
    }

    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item)
        {
            Item = item;
        }

        internal BaseEditViewInfo(BaseEdit owner)
            : this(owner.Properties)
        {
            OwnerEdit = owner;
        }

        public RepositoryItem Item { get; }

        public BaseEdit OwnerEdit { get; internal set; }

        public Rectangle Bounds => OwnerEdit?.ClientRectangle ?? Rectangle.Empty;

        // What lies at the point (in the editor's client coordinates).
        public virtual EditHitInfo CalcHitInfo(Point p) =>
            new EditHitInfo(p, Bounds.Contains(p) ? EditHitTest.Standard : EditHitTest.None, null);
    }

    public class ButtonEditViewInfo : BaseEditViewInfo
    {
        internal ButtonEditViewInfo(ButtonEdit owner)
            : base(owner)
        {
        }

        public override EditHitInfo CalcHitInfo(Point p)
        {
            if (OwnerEdit != null)
                foreach (Control c in OwnerEdit.Controls)
                    if (c is Button && c.Visible && c.Bounds.Contains(p) && c.Tag is EditorButton button)
                        return new EditHitInfo(p, EditHitTest.Button, button);
            return base.CalcHitInfo(p);
        }
    }

    public class CheckEditViewInfo : BaseEditViewInfo
    {
        internal CheckEditViewInfo(CheckEdit owner)
            : base(owner)
        {
        }

        // The check glyph: a square of the editor's height at the side the glyph is aligned to.
        public Rectangle CheckBounds
        {
            get
            {
                var b = Bounds;
                int size = System.Math.Min(b.Height, 16);
                int x = ((RepositoryItemCheckEdit)Item).GlyphAlignment == Utils.HorzAlignment.Far ? b.Right - size
                    : ((RepositoryItemCheckEdit)Item).GlyphAlignment == Utils.HorzAlignment.Center ? b.Left + (b.Width - size) / 2 : b.Left;
                return new Rectangle(x, b.Top + (b.Height - size) / 2, size, size);
            }
        }

        public override EditHitInfo CalcHitInfo(Point p) =>
            CheckBounds.Contains(p) ? new EditHitInfo(p, EditHitTest.Glyph, null) : base.CalcHitInfo(p);
    }
}
