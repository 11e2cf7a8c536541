/*
 * A property grid preset with unsorted rows, vertical-only scrolling, a level indent of -1,
 * minimum and maximum auto row height both fixed at 18, and the shared tooltip controller.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using GSMConf.Domain;
using GSMConf.FormHelper.EnumExpansion;
using DevExpress.XtraLayout.Utils;

namespace GSMConf.CustomControl.AxuliaryControl
{
    public class PropertyGridNtrip: PropertyGridControlCustom
    {
        public PropertyGridNtrip()
        {
            OptionsView.LevelIndent = -1;
            ScrollVisibility = PGridScrollVisibility.Vertical;

            OptionsBehavior.PropertySort =  PropertySort.NoSort;
            // Equal maximum and minimum values keep every auto-sized row at the same height.
            OptionsView.MaxRowAutoHeight = 18;
            OptionsView.MinRowAutoHeight = 18;
            ToolTipController = HelperToolTip.statTooltip;
        }
    }
}
