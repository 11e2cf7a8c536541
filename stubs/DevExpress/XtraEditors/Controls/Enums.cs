// Stand-in for DevExpress (not served by any registry): enums of DevExpress.XtraEditors.Controls.
namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    public enum BorderStyles
    {
        Default,
        NoBorder,
        Flat,
        HotFlat,
        UltraFlat,
        Simple,
        Office2003,
        Style3D
    }

    public enum ShowDropDown
    {
        SingleClick,
        DoubleClick,
        Never
    }

    public enum EditValueChangedFiringMode
    {
        Default,
        Buffered
    }

    public enum BestFitMode
    {
        None,
        BestFit,
        BestFitResizePopup
    }

    public enum SearchMode
    {
        AutoComplete,
        AutoFilter,
        OnlyInPopup,
        AutoSearch
    }

    public enum ProgressKind
    {
        Horizontal,
        Vertical
    }
}
