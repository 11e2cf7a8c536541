/*
 * Draws a DevExpress skinned track bar whose filled part is painted from the custom view info and
 * whose track line is five times the skin's default height. MyTrackBarControlPainter draws the
 * custom track info over the full content bounds, and falls back to the base painter for any other
 * view info. The skin painter clips the track line to the filled rectangle and picks the skin
 * image and colouring from state and item options. GetCalculator ties it to the calculator that
 * enlarges the line.
 */
using System.Drawing;

using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils.Drawing;
using DevExpress.Skins;

namespace GSMConf.Controls.AGSTControls
{
	public class MyTrackBarControlPainter : TrackBarPainter
	{
		protected override void DrawContent(ControlGraphicsInfoArgs info)
		{
			// The "as" cast yields null for other view info types, which selects the base drawing
			// path.
			MyTrackBarControlViewInfo myTrackBarControlViewInfo = info.ViewInfo as MyTrackBarControlViewInfo;
			if (myTrackBarControlViewInfo != null)
			{
				// The track info takes the full content bounds and the current view state before
				// being drawn.
				myTrackBarControlViewInfo.TrackInfo.Bounds = info.Bounds;
				myTrackBarControlViewInfo.TrackInfo.State = myTrackBarControlViewInfo.TrackInfo.ViewInfo.State;
				ObjectPainter.DrawObject(info.Cache, myTrackBarControlViewInfo.TrackPainter, myTrackBarControlViewInfo.TrackInfo);
			}
			else
			{
				base.DrawContent(info);
			}
		}
	}

	// The skin painter.
	public class SkinMyTrackBarControlObjectPainter : SkinTrackBarObjectPainter
	{
		public SkinMyTrackBarControlObjectPainter(ISkinProvider provider)
			: base(provider)
		{
		}

		/// <summary>
		/// The filled rectangle starts from the track line content rect. Left to right, its width
		/// becomes FillEndPos.X, so FillEndPos.X = 60 gives width 60. Right to left, it starts at
		/// FillEndPos.X. The result goes through TrackBarHelper.Rotate.
		/// </summary>
		public override Rectangle GetFilledRect(TrackBarObjectInfoArgs e)
		{
			Rectangle trackLineContentRect = e.ViewInfo.TrackLineContentRect;
			MyTrackBarControlViewInfo myTrackBarControlViewInfo = e.ViewInfo as MyTrackBarControlViewInfo;
			if (myTrackBarControlViewInfo.GetIsRightToLeft())
			{
				trackLineContentRect.X = myTrackBarControlViewInfo.FillEndPos.X;
				trackLineContentRect.Width = trackLineContentRect.Width + trackLineContentRect.X - myTrackBarControlViewInfo.FillEndPos.X;
			}
			else
			{
				trackLineContentRect.Width = myTrackBarControlViewInfo.FillEndPos.X;
			}
			return myTrackBarControlViewInfo.TrackBarHelper.Rotate(trackLineContentRect);
		}

		protected override void DrawSkinTrackLineCore(TrackBarObjectInfoArgs e, Rectangle bounds)
		{
			SkinElementInfo skinElementInfo = new SkinElementInfo(GetTrack(e.ViewInfo), bounds);
			// Image index 2 is used when disabled and 0 otherwise. HighlightSelectedRange later
			// adds one, giving 3 or 1.
			skinElementInfo.ImageIndex = ((e.State == DevExpress.Utils.Drawing.ObjectState.Disabled) ? 2 : 0);
			// With DrawEmptyTrackBar set, the method returns before any track line is drawn.
			if ((e.ViewInfo.Item as RepositoryItemMyTrackBarControl).DrawEmptyTrackBar)
			{
				return;
			}

			Rectangle filledRect = GetFilledRect(e);
			// Clipping to the filled rectangle means only the filled part of the skin element
			// shows. The clip is released after drawing.
			GraphicsClipState saveAndSetClip = e.Cache.ClipInfo.SaveAndSetClip(filledRect);
			if (e.ViewInfo.Item.HighlightSelectedRange)
			{
				skinElementInfo.ImageIndex++;
			}

			MyTrackBarControl myTrackBarControl = e.ViewInfo.OwnerEdit as MyTrackBarControl;
			// When suppression applies, the filled part is drawn with a disabled colour matrix.
			if (myTrackBarControl != null && myTrackBarControl.CanUseIntervalHighlightSuppression())
			{
				skinElementInfo.ColorMatrix = ImageColorizer.GetDisabledImageColorMatrix(1f);
			}

			RotateFlipType trackLineRotateAngle = GetTrackLineRotateAngle(e.ViewInfo);
			new RotateObjectPaintHelper().DrawRotated(e.Cache, skinElementInfo, SkinElementPainter.Default, trackLineRotateAngle);
			e.Cache.ClipInfo.RestoreClipRelease(saveAndSetClip);
		}

		// Get a calculator.
		protected override TrackBarInfoCalculator GetCalculator(TrackBarViewInfo viewInfo)
		{
			return new MyTrackBarSkinInfoCalculator(viewInfo, this);
		}
	}

	// The skin based calculator.
	public class MyTrackBarSkinInfoCalculator : TrackBarSkinInfoCalculator
	{
		public MyTrackBarSkinInfoCalculator(TrackBarViewInfo viewInfo, SkinTrackBarObjectPainter trackPainter) 
			: base (viewInfo, trackPainter) { }

		protected override Size GetLineSize()
		{
			// GetLineInfo runs before the base size is taken. The height is then multiplied, so a
			// base height of 4 becomes 20.
			GetLineInfo();

			Size size = base.GetLineSize();
			size.Height = size.Height * 5;
			return size;
		}
	}
}
