// Stand-in for DevExpress (not served by any registry): painters that draw a track bar from its
// TrackBarViewInfo: the line, the filled part up to the value, on a GraphicsCache.
using System.Drawing;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Drawing
{
    // What a painter draws an editor with.
    public class ControlGraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(BaseEditViewInfo viewInfo, GraphicsCache cache, Rectangle bounds)
        {
            ViewInfo = viewInfo;
            Cache = cache;
            Bounds = bounds;
        }

        public BaseEditViewInfo ViewInfo { get; }

        public GraphicsCache Cache { get; }

        public Rectangle Bounds { get; }
    }

    public class TrackBarPainter : BaseEditPainter
    {
        public void Draw(ControlGraphicsInfoArgs info) => DrawContent(info);

        protected virtual void DrawContent(ControlGraphicsInfoArgs info)
        {
            if (!(info.ViewInfo is TrackBarViewInfo vi))
                return;
            vi.CalcViewInfo();
            vi.TrackInfo.Cache = info.Cache;
            ObjectPainter.DrawObject(info.Cache, vi.TrackPainter, vi.TrackInfo);
        }
    }

    public class TrackBarObjectInfoArgs : ObjectInfoArgs
    {
        public TrackBarObjectInfoArgs(TrackBarViewInfo viewInfo)
        {
            ViewInfo = viewInfo;
            State = viewInfo.State;
        }

        public TrackBarViewInfo ViewInfo { get; }
    }

    // Draws the track line, and its filled part from the start to the thumb.
    public class TrackBarObjectPainter : ObjectPainter
    {
        protected internal virtual TrackBarInfoCalculator GetCalculator(TrackBarViewInfo viewInfo) => new TrackBarInfoCalculator(viewInfo);

        public virtual Rectangle GetFilledRect(TrackBarObjectInfoArgs e) => e.ViewInfo.TrackLineContentRect;

        public override void DrawObject(ObjectInfoArgs e)
        {
            var args = (TrackBarObjectInfoArgs)e;
            var line = args.ViewInfo.TrackBarHelper.Rotate(args.ViewInfo.TrackLineContentRect);
            DrawTrackLine(args, line);
        }

        protected virtual void DrawTrackLine(TrackBarObjectInfoArgs e, Rectangle bounds)
        {
            e.Cache.FillRectangle(SystemBrushes.ControlDark, bounds);
            e.Cache.FillRectangle(e.State == ObjectState.Disabled ? SystemBrushes.GrayText : SystemBrushes.Highlight, GetFilledRect(e));
        }
    }

    // A track painter whose line is drawn from the skin's track element.
    public class SkinTrackBarObjectPainter : TrackBarObjectPainter
    {
        public SkinTrackBarObjectPainter(ISkinProvider provider)
        {
            Provider = provider;
        }

        public ISkinProvider Provider { get; }

        protected internal override TrackBarInfoCalculator GetCalculator(TrackBarViewInfo viewInfo) => new TrackBarSkinInfoCalculator(viewInfo, this);

        protected SkinElement GetTrack(TrackBarViewInfo viewInfo) => new SkinElement("Track", CommonSkins.GetSkin(Provider));

        protected RotateFlipType GetTrackLineRotateAngle(TrackBarViewInfo viewInfo) => RotateFlipType.RotateNoneFlipNone;

        protected override void DrawTrackLine(TrackBarObjectInfoArgs e, Rectangle bounds) => DrawSkinTrackLineCore(e, bounds);

        protected virtual void DrawSkinTrackLineCore(TrackBarObjectInfoArgs e, Rectangle bounds)
        {
            var info = new SkinElementInfo(GetTrack(e.ViewInfo), bounds) { ImageIndex = e.State == ObjectState.Disabled ? 2 : 0 };
            new RotateObjectPaintHelper().DrawRotated(e.Cache, info, SkinElementPainter.Default, GetTrackLineRotateAngle(e.ViewInfo));
        }
    }

    // Works out the sizes of a track bar's parts.
    public class TrackBarInfoCalculator
    {
        public TrackBarInfoCalculator(TrackBarViewInfo viewInfo)
        {
            ViewInfo = viewInfo;
        }

        public TrackBarViewInfo ViewInfo { get; }

        public Size LineSize => GetLineSize();

        protected virtual Size GetLineSize() => new Size(ViewInfo.Bounds.Width, 4);
    }

    public class TrackBarSkinInfoCalculator : TrackBarInfoCalculator
    {
        public TrackBarSkinInfoCalculator(TrackBarViewInfo viewInfo, SkinTrackBarObjectPainter trackPainter)
            : base(viewInfo)
        {
            TrackPainter = trackPainter;
        }

        public SkinTrackBarObjectPainter TrackPainter { get; }

        // The line height of the skin's track element (the stand-in skins draw a 4-pixel line).
        protected void GetLineInfo()
        {
            lineHeight = 4;
        }

        int lineHeight = 4;

        protected override Size GetLineSize() => new Size(ViewInfo.Bounds.Width, lineHeight);
    }
}
