// Stand-in for DevExpress (not served by any registry): a panel (a WinForms Panel) with a border
// and an Appearance; GroupControl adds a caption bar on top.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        readonly ControlToolTip toolTip;
        BorderStyles borderStyle;

        public PanelControl()
        {
            toolTip = new ControlToolTip(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; }

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; Invalidate(); }
        }

        public ToolTipController ToolTipController { get => toolTip.Controller; set => toolTip.Controller = value; }

        // Whether a focused child scrolls into view (the panel scrolls when AutoScroll is on).
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;

        public string ToolTip { get => toolTip.Text; set => toolTip.Text = value; }

        public SuperToolTip SuperTip { get => toolTip.SuperTip; set => toolTip.SuperTip = value; }

        protected bool HasBorder => borderStyle != BorderStyles.NoBorder;

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, while in DevExpress they hold back layout
        /// until EndInit.
        /// </summary>
        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (HasBorder)
            {
                // The border is always a one-pixel rectangle here, while DevExpress draws it from
                // the skin and the chosen BorderStyles value.
                var color = Appearance.Options.UseBorderColor ? Appearance.BorderColor : SystemColors.ControlDark;
                using (var pen = new Pen(color))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = base.DisplayRectangle;
                if (HasBorder)
                    r.Inflate(-1, -1);
                return r;
            }
        }

        protected virtual void ApplyAppearance()
        {
            if (Appearance.Options.UseBackColor)
                BackColor = Appearance.BackColor;
            if (Appearance.Options.UseForeColor)
                ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont)
                Font = Appearance.GetFont();
            Invalidate();
        }
    }

    // A panel with a caption (Text) drawn in a bar along its top.
    public class GroupControl : PanelControl
    {
        readonly System.Collections.Generic.List<Button> headerButtons = new System.Collections.Generic.List<Button>();
        bool showCaption = true;

        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += (s, e) => { PerformLayout(); Invalidate(); };
            CaptionImageOptions = new ImageOptions();
            CustomHeaderButtons = new ButtonPanel.BaseButtonCollection();
            CustomHeaderButtons.CollectionChanged += (s, e) => RebuildHeaderButtons();
        }

        // Buttons in the caption bar; a click raises CustomButtonClick.
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonPanel.BaseButtonCollection CustomHeaderButtons { get; }

        public GroupElementLocation CustomHeaderButtonsLocation
        {
            get => customHeaderButtonsLocation;
            set { customHeaderButtonsLocation = value; RebuildHeaderButtons(); }
        }

        GroupElementLocation customHeaderButtonsLocation;

        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;

        // A header button was clicked: a check button toggles (alone in its group), then
        // CustomButtonClick is raised.
        protected virtual void OnCustomButtonClick(ButtonPanel.IBaseButton button)
        {
            if (button is ButtonsPanelControl.GroupBoxButton b && b.Style == DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton)
            {
                bool check = !b.Checked;
                if (check && b.GroupIndex > 0)
                    foreach (var other in CustomHeaderButtons)
                        if (other != b && other.Properties.GroupIndex == b.GroupIndex)
                            other.Properties.Checked = false;
                b.Checked = check;
            }
            CustomButtonClick?.Invoke(this, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(button));
        }

        void RebuildHeaderButtons()
        {
            foreach (var b in headerButtons)
            {
                Controls.Remove(b);
                b.Dispose();
            }
            headerButtons.Clear();
            if (!showCaption)
                return;
            int h = CaptionHeight - 4;
            int x = customHeaderButtonsLocation == GroupElementLocation.AfterText
                ? 10 + TextRenderer.MeasureText(Text ?? string.Empty, CaptionFont).Width
                : Width - 4;
            foreach (var item in CustomHeaderButtons)
            {
                var p = item.Properties;
                if (!p.Visible)
                    continue;
                // Each header button is a WinForms Button added to Controls, so it shows up among
                // the panel's children. DevExpress draws these buttons inside the caption bar
                // instead and adds no child controls.
                var b = new Button
                {
                    Text = p.Caption,
                    AutoSize = true,
                    Height = h,
                    Enabled = p.Enabled,
                    FlatStyle = p.Checked ? FlatStyle.Flat : FlatStyle.Standard,
                    TabStop = false,
                    Tag = item
                };
                int w = Math.Max(h, TextRenderer.MeasureText(p.Caption ?? string.Empty, Font).Width + 12);
                if (customHeaderButtonsLocation == GroupElementLocation.AfterText)
                {
                    b.Location = new Point(x, 2);
                    x += w + 2;
                }
                else
                {
                    x -= w;
                    b.Location = new Point(x, 2);
                    b.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    x -= 2;
                }
                b.Size = new Size(w, h);
                b.Click += (s, e) => OnCustomButtonClick((ButtonPanel.IBaseButton)((Control)s).Tag);
                headerButtons.Add(b);
                Controls.Add(b);
                if (!string.IsNullOrEmpty(p.ToolTip))
                    ToolTipController.DefaultController.SetToolTip(b, p.ToolTip);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceCaption { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ImageOptions CaptionImageOptions { get; }

        public bool ShowCaption
        {
            get => showCaption;
            set { showCaption = value; PerformLayout(); Invalidate(); RebuildHeaderButtons(); }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get => base.Text;
            set { base.Text = value; Invalidate(); }
        }

        protected int CaptionHeight => showCaption ? CaptionFont.Height + 8 : 0;

        Font CaptionFont => AppearanceCaption.Options.UseFont || AppearanceCaption.FontStyleDelta != FontStyle.Regular || AppearanceCaption.FontSizeDelta != 0
            ? AppearanceCaption.GetFont() : Font;

        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = base.DisplayRectangle;
                int h = CaptionHeight;
                return new Rectangle(r.X, r.Y + h, r.Width, Math.Max(0, r.Height - h));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption)
                return;
            var bar = new Rectangle(0, 0, Width, CaptionHeight);
            using (var b = new SolidBrush(AppearanceCaption.Options.UseBackColor ? AppearanceCaption.BackColor : SystemColors.ControlLight))
                e.Graphics.FillRectangle(b, bar);
            var textRect = new Rectangle(6, 0, Width - 12, bar.Height);
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, textRect,
                AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
            if (customHeaderButtonsLocation == GroupElementLocation.AfterText)
                RebuildHeaderButtons();
        }
    }

    // A line that separates parts of a form.
    public class SeparatorControl : Control, ISupportInitialize
    {
        Color lineColor = Color.Empty;
        int lineThickness = 1;
        Orientation lineOrientation = Orientation.Horizontal;

        public SeparatorControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            Padding = new Padding(9);
        }

        public Color LineColor { get => lineColor; set { lineColor = value; Invalidate(); } }

        public int LineThickness { get => lineThickness; set { lineThickness = value; Invalidate(); } }

        public Orientation LineOrientation { get => lineOrientation; set { lineOrientation = value; Invalidate(); } }

        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }

        public Alignment LineAlignment { get; set; }

        protected override Size DefaultSize => new Size(75, 20);

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            using (var pen = new Pen(lineColor.IsEmpty ? SystemColors.ControlDark : lineColor, lineThickness) { DashStyle = LineStyle })
            {
                if (lineOrientation == Orientation.Horizontal)
                {
                    int y = LineAlignment == Alignment.Near ? r.Top : LineAlignment == Alignment.Far ? r.Bottom : r.Top + r.Height / 2;
                    e.Graphics.DrawLine(pen, r.Left, y, r.Right, y);
                }
                else
                {
                    int x = LineAlignment == Alignment.Near ? r.Left : LineAlignment == Alignment.Far ? r.Right : r.Left + r.Width / 2;
                    e.Graphics.DrawLine(pen, x, r.Top, x, r.Bottom);
                }
            }
        }
    }

    // A panel that scrolls its contents.
    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }

        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
    }
}
