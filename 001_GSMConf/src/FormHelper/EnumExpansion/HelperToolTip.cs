using DevExpress.Utils;

namespace GSMConf.FormHelper.EnumExpansion
{
    public static class HelperToolTip
    {
        /// <summary>
        /// The tool tip controller of the preset grids: the one the settings pages share.
        /// </summary>
        public static ToolTipController statTooltip => ControlHelper.ToolTipController;
    }
}
