// Stand-in for DevExpress (not served by any registry): how a vertical grid looks.
using DevExpress.Utils;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridOptionsView
    {
        public bool ShowRecordHeaders { get; set; }

        public bool ShowRootLevelIndent { get; set; } = true;

        public bool ShowRows { get; set; } = true;

        public bool ShowCaption { get; set; }

        public bool ShowCollapseButtons { get; set; } = true;

        /// <summary>Records share the width of the grid.</summary>
        public bool AutoScaleBands { get; set; }

        public bool FixRowHeaderPanelWidth { get; set; }

        public int FixedLineWidth { get; set; } = 2;

        public int GradientHeight { get; set; }

        public int LevelIndent { get; set; } = -1;

        public int MinRowAutoHeight { get; set; }

        public int MaxRowAutoHeight { get; set; }

        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }

        /// <summary>Read-only rows use the ReadOnlyRow appearance.</summary>
        public DefaultBoolean AllowReadOnlyRowAppearance { get; set; } = DefaultBoolean.Default;
    }
}
