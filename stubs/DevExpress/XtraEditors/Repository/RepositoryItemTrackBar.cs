// Stand-in for DevExpress (not served by any registry): the settings of a track bar.
using System;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTrackBar : RepositoryItem
    {
        int minimum, maximum = 10;
        TickStyle tickStyle = TickStyle.BottomRight;

        public override string EditorTypeName => "TrackBarControl";

        public int Minimum { get => minimum; set { minimum = value; OnPropertiesChanged(); } }

        public int Maximum { get => maximum; set { maximum = value; OnPropertiesChanged(); } }

        public TickStyle TickStyle { get => tickStyle; set { tickStyle = value; OnPropertiesChanged(); } }

        public bool ShowLabels { get; set; }

        public bool ShowValueToolTip { get; set; }

        public bool HighlightSelectedRange { get; set; }

        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();

        public AccessibleRole AccessibleRole { get; set; }

        // Where the track lies in the editor's height.
        public VertAlignment Alignment { get; set; }

        // Whether the track is drawn without its filled part (nothing between minimum and value).
        protected internal bool DrawEmptyTrackBar => minimum == maximum;

        internal int ToValue(object value)
        {
            if (value == null || value is DBNull)
                return minimum;
            try
            {
                return Convert.ToInt32(value);
            }
            catch (FormatException)
            {
                return minimum;
            }
        }
    }
}
