// Stand-in for DevExpress (not served by any registry): where the parts of a track bar lie (its
// track line and the thumb position of a value), for painters that draw a track bar. The stand-in
// TrackBarControl is a WinForms TrackBar and draws itself; these are the positions a program's own
// painter works with.
using System;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class TrackBarViewInfo : BaseEditViewInfo
    {
        const int ThumbHalfWidth = 5;

        public TrackBarViewInfo(RepositoryItem item)
            : base(item)
        {
            TrackBarHelper = new TrackBarHelper(this);
        }

        public new RepositoryItemTrackBar Item => (RepositoryItemTrackBar)base.Item;

        public UserLookAndFeel LookAndFeel => OwnerEdit?.LookAndFeel ?? UserLookAndFeel.Default;

        protected bool IsRightToLeft => OwnerEdit != null && OwnerEdit.RightToLeft == System.Windows.Forms.RightToLeft.Yes;

        public int Value => Item.ToValue(OwnerEdit?.EditValue);

        public ObjectState State => OwnerEdit == null || OwnerEdit.Enabled ? ObjectState.Normal : ObjectState.Disabled;

        // The line the thumb moves along, inside the editor's bounds.
        public Rectangle TrackLineContentRect { get; private set; }

        public TrackBarHelper TrackBarHelper { get; }

        public TrackBarObjectInfoArgs TrackInfo { get; private set; }

        public TrackBarObjectPainter TrackPainter { get; private set; }

        public virtual TrackBarObjectPainter GetTrackPainter() => new TrackBarObjectPainter();

        // Works out the track line and the painter; call before drawing.
        public void CalcViewInfo()
        {
            TrackPainter = GetTrackPainter();
            CalcTrackInfo();
        }

        protected virtual void CalcTrackInfo()
        {
            TrackInfo = new TrackBarObjectInfoArgs(this);
            CalcTrackInfoCore();
        }

        protected virtual void CalcTrackInfoCore()
        {
            var b = Bounds;
            int lineHeight = TrackPainter?.GetCalculator(this).LineSize.Height ?? 4;
            TrackLineContentRect = new Rectangle(b.Left + ThumbHalfWidth, b.Top + (b.Height - lineHeight) / 2, Math.Max(0, b.Width - 2 * ThumbHalfWidth), lineHeight);
            TrackInfo.Bounds = b;
        }

        // The point of the track line that stands for the value.
        protected virtual Point CalcThumbPosCore(int val)
        {
            var r = TrackLineContentRect;
            int range = Item.Maximum - Item.Minimum;
            double part = range == 0 ? 0 : (double)(Math.Max(Item.Minimum, Math.Min(Item.Maximum, val)) - Item.Minimum) / range;
            if (IsRightToLeft)
                part = 1 - part;
            return new Point(r.Left + (int)Math.Round(part * r.Width), r.Top + r.Height / 2);
        }
    }

    // Turns rectangles of a horizontal track bar into those of its actual direction.
    public class TrackBarHelper
    {
        readonly TrackBarViewInfo viewInfo;

        internal TrackBarHelper(TrackBarViewInfo viewInfo)
        {
            this.viewInfo = viewInfo;
        }

        public Rectangle Rotate(Rectangle r) => r;
    }
}
