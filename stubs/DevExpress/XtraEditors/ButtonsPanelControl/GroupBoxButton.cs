// Stand-in for DevExpress (not served by any registry): a header button of a GroupControl. A check
// button (ButtonStyle.CheckButton) toggles Checked when clicked; buttons of one GroupIndex (> 0)
// are checked one at a time.
using System;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions : ImageOptions
    {
    }

    public class GroupBoxButton : IBaseButton, IButtonProperties
    {
        string caption, toolTip;
        bool visible = true, enabled = true, isChecked;

        public GroupBoxButton()
        {
        }

        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, ButtonStyle style, string toolTip,
            int width, bool enabled, SuperToolTip superTip, bool isChecked, bool visible, bool useImage, object tag, int groupIndex)
        {
            this.caption = caption;
            ImageOptions = imageOptions ?? new ButtonImageOptions();
            Style = style;
            this.toolTip = toolTip;
            Width = width;
            this.enabled = enabled;
            SuperTip = superTip;
            this.isChecked = isChecked;
            this.visible = visible;
            Tag = tag;
            GroupIndex = groupIndex;
        }

        public event EventHandler Changed;

        public IButtonProperties Properties => this;

        public string Caption { get => caption; set { caption = value; OnChanged(); } }

        public string ToolTip { get => toolTip; set { toolTip = value; OnChanged(); } }

        public bool Visible { get => visible; set { visible = value; OnChanged(); } }

        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }

        public bool Checked { get => isChecked; set { isChecked = value; OnChanged(); } }

        public int GroupIndex { get; set; }

        public ButtonStyle Style { get; set; }

        public int Width { get; set; } = -1;

        public SuperToolTip SuperTip { get; set; }

        public object Tag { get; set; }

        public ButtonImageOptions ImageOptions { get; } = new ButtonImageOptions();

        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }
}
