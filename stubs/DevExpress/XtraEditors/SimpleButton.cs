// Stand-in for DevExpress (not served by any registry): push buttons (WinForms Buttons) whose look
// comes from Appearance and ImageOptions; CheckButton stays pressed, DropDownButton opens a
// drop-down control below itself.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        readonly ControlToolTip toolTip;

        public SimpleButton()
        {
            toolTip = new ControlToolTip(this);
            Appearance = new AppearanceObject();
            AppearanceHovered = new AppearanceObject();
            AppearancePressed = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            ImageOptions = new SimpleButtonImageOptions();
            Appearance.Changed += (s, e) => ApplyAppearance();
            ImageOptions.Changed += (s, e) => ApplyImage();
            UseVisualStyleBackColor = true;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new AppearanceObject Appearance { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceHovered { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearancePressed { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceDisabled { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SimpleButtonImageOptions ImageOptions { get; }

        public DefaultBoolean AllowHtmlDraw { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel => lookAndFeel ?? (lookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel(this));

        DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel;

        public bool AutoWidthInLayoutControl { get; set; }

        public IStyleController StyleController { get; set; }

        public ToolTipController ToolTipController { get => toolTip.Controller; set => toolTip.Controller = value; }

        public string ToolTip { get => toolTip.Text; set => toolTip.Text = value; }

        public SuperToolTip SuperTip { get => toolTip.SuperTip; set => toolTip.SuperTip = value; }

        void ApplyAppearance()
        {
            var a = Appearance;
            if (a.Options.UseFont || a.FontStyleDelta != FontStyle.Regular || a.FontSizeDelta != 0)
                Font = a.GetFont();
            if (a.Options.UseForeColor)
                ForeColor = a.ForeColor;
            if (a.Options.UseBackColor)
            {
                BackColor = a.BackColor;
                UseVisualStyleBackColor = false;
            }
            if (a.Options.UseTextOptions)
                TextAlign = a.TextOptions.ToContentAlignment();
        }

        void ApplyImage()
        {
            Image = ImageOptions.GetImage();
            if (Image == null)
                return;
            switch (ImageOptions.Location)
            {
                case ImageLocation.MiddleCenter:
                    ImageAlign = ContentAlignment.MiddleCenter;
                    TextImageRelation = TextImageRelation.Overlay;
                    break;
                case ImageLocation.TopCenter:
                case ImageLocation.AboveText:
                    ImageAlign = ContentAlignment.TopCenter;
                    TextImageRelation = TextImageRelation.ImageAboveText;
                    break;
                default:
                    ImageAlign = ContentAlignment.MiddleLeft;
                    TextImageRelation = ImageOptions.ImageToTextAlignment == ImageAlignToText.RightCenter ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
                    break;
            }
        }
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        ImageLocation location;
        ImageAlignToText imageToTextAlignment;

        public ImageLocation Location { get => location; set { location = value; OnChanged(); } }

        public ImageAlignToText ImageToTextAlignment { get => imageToTextAlignment; set { imageToTextAlignment = value; OnChanged(); } }
    }

    // A button that stays pressed while Checked; buttons of one GroupIndex (> 0) check one at a time.
    public class CheckButton : SimpleButton
    {
        bool isChecked;

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                if (value && GroupIndex > 0 && Parent != null)
                    foreach (Control c in Parent.Controls)
                        if (c != this && c is CheckButton other && other.GroupIndex == GroupIndex)
                            other.Checked = false;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int GroupIndex { get; set; }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }
    }

    public class DropDownButton : SimpleButton
    {
        public IDXDropDownControl DropDownControl { get; set; }

        public IDXMenuManager MenuManager { get; set; }

        public void ShowDropDown() => DropDownControl?.Show(MenuManager, this, new Point(0, Height));

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ShowDropDown();
        }
    }

    // A component that gives several editors one look (a layout control).
    public interface IStyleController
    {
    }
}
