// Stand-in for DevExpress (not served by any registry): when a grid view opens its edit form.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsEditForm
    {
        public DefaultBoolean ShowOnDoubleClick { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean ShowOnEnterKey { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean ShowOnF2Key { get; set; } = DefaultBoolean.Default;
    }
}
