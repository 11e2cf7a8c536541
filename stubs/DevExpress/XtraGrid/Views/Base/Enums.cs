// Stand-in for DevExpress (not served by any registry): settings enums of DevExpress.XtraGrid.Views.Base.
namespace DevExpress.XtraGrid.Views.Base
{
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
        ShowOnlyInEditor
    }

    public enum ScrollVisibility
    {
        Never,
        Always,
        Auto
    }
}
