// Stand-in for DevExpress (not served by any registry): the settings of picture, toggle and radio
// group editors.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public override string EditorTypeName => "PictureEdit";

        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }

        public Size SvgImageSize { get; set; }

        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }

        // The image shown while the editor has no value.
        public ImageOptions InitialImageOptions { get; } = new ImageOptions();
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        static readonly object toggled = new object();
        string onText = "On", offText = "Off";
        bool showText = true;

        public override string EditorTypeName => "ToggleSwitch";

        public string OnText { get => onText; set { onText = value; OnPropertiesChanged(); } }

        public string OffText { get => offText; set { offText = value; OnPropertiesChanged(); } }

        public bool ShowText { get => showText; set { showText = value; OnPropertiesChanged(); } }

        public bool AutoWidth { get; set; }

        public object ValueOn { get; set; } = true;

        public object ValueOff { get; set; } = false;

        public event EventHandler Toggled
        {
            add => Events.AddHandler(toggled, value);
            remove => Events.RemoveHandler(toggled, value);
        }

        internal void RaiseToggled(EventArgs e) => ((EventHandler)Events[toggled])?.Invoke((object)OwnerEdit ?? this, e);

        internal bool IsOnValue(object value) => Equals(value, ValueOn);

        public override string GetDisplayText(FormatInfo format, object editValue) =>
            RaiseCustomDisplayText(editValue, IsOnValue(editValue) ? onText : offText);
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        static readonly object selectedIndexChanged = new object();
        int columns;

        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName => "RadioGroup";

        public RadioGroupItemCollection Items { get; }

        public int Columns { get => columns; set { columns = value; OnPropertiesChanged(); } }

        public int ColumnIndent { get; set; }

        public RadioItemHorzAlignment ItemHorzAlignment { get; set; }

        public RadioItemVertAlignment ItemVertAlignment { get; set; }

        public Padding Padding { get; set; }

        public event EventHandler SelectedIndexChanged
        {
            add => Events.AddHandler(selectedIndexChanged, value);
            remove => Events.RemoveHandler(selectedIndexChanged, value);
        }

        internal void RaiseSelectedIndexChanged(EventArgs e) => ((EventHandler)Events[selectedIndexChanged])?.Invoke((object)OwnerEdit ?? this, e);

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            int i = Items.IndexOfValue(editValue);
            return RaiseCustomDisplayText(editValue, i >= 0 ? Items[i].Description : base.GetDisplayText(format, editValue));
        }
    }
}
