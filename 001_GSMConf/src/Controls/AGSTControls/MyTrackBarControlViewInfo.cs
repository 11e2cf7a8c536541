/*
 * View info for the custom trackbar, which adds FillEndPos, the point the thumb would take at the
 * item's MaxFixedValue, to the base thumb layout. Each base track-info pass is followed by
 * CalcFillEndPos, so the point is refreshed whenever layout is recomputed. The track painter it
 * hands out is SkinMyTrackBarControlObjectPainter.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace GSMConf.Controls.AGSTControls
{
    public class MyTrackBarControlViewInfo : TrackBarViewInfo
    {
        /// <summary>
        /// Point.Empty until the first track-info pass.
        /// </summary>
        private Point fillEndPos;
        public bool GetIsRightToLeft() { return base.IsRightToLeft; }

        public Point FillEndPos
        {
            get { return fillEndPos; }
            protected set { fillEndPos = value; }
        }
        protected new MyTrackBarControl OwnerEdit { get { return base.OwnerEdit as MyTrackBarControl; } }

        public MyTrackBarControlViewInfo(RepositoryItem item)
            : base (item) { 
            fillEndPos = Point.Empty;
        }

        public override TrackBarObjectPainter GetTrackPainter()
        {
            return new SkinMyTrackBarControlObjectPainter(this.LookAndFeel);
        }

        protected virtual void CalcFillEndPos()
        {
            this.FillEndPos = CalcFillEndCore(Value);
        }

        /// <summary>
        /// The mark comes from the repository item, else from the owner's Properties; val is used
        /// only when neither is the custom type. Example: item mark 7 and Value 3 give the thumb
        /// point for 7.
        /// </summary>
        protected Point CalcFillEndCore(int val)
        {
            int MaxFixedValue;
            var item = this.Item as RepositoryItemMyTrackBarControl;
            if (item != null)
                MaxFixedValue = item.MaxFixedValue;
            else
                MaxFixedValue = OwnerEdit?.Properties.MaxFixedValue ?? val;
            return CalcThumbPosCore(MaxFixedValue);
        }
        protected override void CalcTrackInfoCore() {
            // The base pass runs first, then the fill point is recalculated.
            base.CalcTrackInfoCore();
            CalcFillEndPos();
        }

        protected override void CalcTrackInfo()
        {
            base.CalcTrackInfo();
        }
        protected override Point CalcThumbPosCore(int val)
        {
            return base.CalcThumbPosCore(val);
        }
    }
}
