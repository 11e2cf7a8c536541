// Stand-in for DevExpress (not served by any registry): how a tree list looks.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;

        public bool ShowIndicator { get; set; } = true;

        public bool ShowHorzLines { get; set; } = true;

        public bool ShowVertLines { get; set; } = true;

        public bool ShowRoot { get; set; } = true;

        public bool ShowButtons { get; set; } = true;

        public bool ShowIndentAsRowStyle { get; set; }

        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
    }
}
