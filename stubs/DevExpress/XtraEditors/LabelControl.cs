// Stand-in for DevExpress (not served by any registry): a label (a WinForms Label) whose look comes
// from Appearance. With AllowHtmlString its text may carry simple markup tags; the label shows the
// text without them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        static readonly Regex Tags = new Regex("<[^<>]*>");

        readonly ControlToolTip toolTip;
        string rawText = string.Empty;
        bool allowHtmlString;
        LabelAutoSizeMode autoSizeMode;
        ImageAlignToText imageAlignToText;

        public LabelControl()
        {
            toolTip = new ControlToolTip(this);
            Appearance = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            ImageOptions = new LabelControlImageOptions();
            Appearance.Changed += (s, e) => ApplyAppearance();
            ImageOptions.Changed += (s, e) => ApplyImage();
            AutoSize = true;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceDisabled { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LabelControlImageOptions ImageOptions { get; }

        public override string Text
        {
            get => rawText;
            set
            {
                rawText = value ?? string.Empty;
                base.Text = ShownText(rawText);
            }
        }

        public bool AllowHtmlString
        {
            get => allowHtmlString;
            set
            {
                allowHtmlString = value;
                base.Text = ShownText(rawText);
            }
        }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set
            {
                autoSizeMode = value;
                // Vertical only turns WinForms auto-size off here, so the height stays fixed. In
                // DevExpress the label wraps its text and grows to fit.
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }

        public LabelLineOrientation LineOrientation { get; set; }

        public ImageAlignToText ImageAlignToText
        {
            get => imageAlignToText;
            set { imageAlignToText = value; ApplyImage(); }
        }

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        BorderStyles borderStyle;

        public object HtmlImages { get; set; }

        public ToolTipController ToolTipController { get => toolTip.Controller; set => toolTip.Controller = value; }

        public string ToolTip { get => toolTip.Text; set => toolTip.Text = value; }

        public SuperToolTip SuperTip { get => toolTip.SuperTip; set => toolTip.SuperTip = value; }

        // The text without markup tags when AllowHtmlString is on.
        protected virtual string ShownText(string text) => allowHtmlString ? Tags.Replace(text, string.Empty) : text;

        void ApplyAppearance()
        {
            var a = Appearance;
            if (a.Options.UseFont || a.FontStyleDelta != FontStyle.Regular || a.FontSizeDelta != 0)
                Font = a.GetFont();
            if (a.Options.UseForeColor)
                ForeColor = a.ForeColor;
            if (a.Options.UseBackColor)
                BackColor = a.BackColor;
            if (a.Options.UseTextOptions)
                TextAlign = a.TextOptions.ToContentAlignment();
        }

        void ApplyImage()
        {
            Image = ImageOptions.GetImage();
            if (Image == null)
                return;
            ImageAlign = ImageOptions.Alignment != ContentAlignment.MiddleCenter ? ImageOptions.Alignment
                : imageAlignToText == ImageAlignToText.RightCenter || imageAlignToText == ImageAlignToText.RightTop || imageAlignToText == ImageAlignToText.RightBottom ? ContentAlignment.MiddleRight
                : imageAlignToText == ImageAlignToText.TopCenter ? ContentAlignment.TopCenter
                : ContentAlignment.MiddleLeft;
        }
    }

    public class LabelControlImageOptions : ImageOptions
    {
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
    }

    // A label whose text may hold links (<href=target>text</href>); clicking raises HyperlinkClick.
    public class HyperlinkLabelControl : LabelControl
    {
        static readonly Regex Link = new Regex("<href=?([^>]*)>(.*?)</href>", RegexOptions.IgnoreCase);

        public HyperlinkLabelControl()
        {
            Cursor = Cursors.Hand;
            ForeColor = SystemColors.HotTrack;
            Font = new Font(Font, FontStyle.Underline);
        }

        public event HyperlinkClickEventHandler HyperlinkClick;

        protected override string ShownText(string text) => base.ShownText(Link.Replace(text ?? string.Empty, "$2"));

        /// <summary>
        /// Any click raises HyperlinkClick for the first link in the text, wherever it lands.
        /// DevExpress raises it only for the link that was clicked.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var m = Link.Match(Text ?? string.Empty);
            HyperlinkClick?.Invoke(this, m.Success
                ? new HyperlinkClickEventArgs(m.Groups[1].Value.Trim('"', '\''), m.Groups[2].Value)
                : new HyperlinkClickEventArgs(ShownText(Text), ShownText(Text)));
        }
    }
}
