// Stand-in for DevExpress (not served by any registry): settings enums of DevExpress.XtraVerticalGrid.
namespace DevExpress.XtraVerticalGrid
{
    public enum PropertySort
    {
        NoSort,
        Alphabetical,
        Categorized
    }

    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }

    public enum ShowButtonModeEnum
    {
        Default,
        ShowAlways,
        ShowForFocusedRow,
        ShowForFocusedCell,
        ShowForFocusedRecord,
        ShowOnlyInEditor
    }

    public enum ScrollVisibility
    {
        Never,
        Horizontal,
        Vertical,
        Both,
        Auto
    }

    /// <summary>The scroll bars of a property grid; the same values as ScrollVisibility.</summary>
    public enum PGridScrollVisibility
    {
        Never,
        Horizontal,
        Vertical,
        Both,
        Auto
    }

    public enum PropertyGridView
    {
        Classic,
        Office
    }

    public enum MultiSelectMode
    {
        Row,
        CellSelect
    }

    /// <summary>What a hit test found. The stand-in has one kind of value area, so Cell, Value and
    /// ValueCell name the same place.</summary>
    public enum HitInfoTypeEnum
    {
        None = 0,
        Empty = 1,
        HeaderCell = 2,
        HeaderCellImage = 3,
        ExpandButton = 4,
        RowEdge = 5,
        RecordValueEdge = 6,
        BandEdge = 7,
        CustomizationForm = 8,
        ValueCell = 9,
        Cell = ValueCell,
        Value = ValueCell
    }
}
