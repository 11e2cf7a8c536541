/*
 * A property grid preset in the Office view, with no border, rows in their defined order, no level
 * indent or header gradient, auto row height capped at 22, vertical-only scrolling and the shared
 * tooltip controller.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using GSMConf.FormHelper.EnumExpansion;


namespace GSMConf.CustomControl.AxuliaryControl
{
    public class PropertyGridWithOfficeStyleWireTemp : PropertyGridControlCustom
    {
        public PropertyGridWithOfficeStyleWireTemp()
        {
            ActiveViewType = PropertyGridView.Office;
            BorderStyle = BorderStyles.NoBorder;
            // NoSort keeps rows in the order they are defined instead of sorting them by name.
            OptionsBehavior.PropertySort = PropertySort.NoSort;
            OptionsView.LevelIndent = 0;
            OptionsView.GradientHeight = 0;

            OptionsView.MaxRowAutoHeight = 22;
            ScrollVisibility = PGridScrollVisibility.Vertical;
            ToolTipController = HelperToolTip.statTooltip;
        }
    }
}
