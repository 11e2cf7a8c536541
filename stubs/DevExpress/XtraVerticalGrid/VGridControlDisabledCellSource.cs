// Stand-in for DevExpress (not served by any registry): joins a disabled-cell behavior to a vertical grid: the cells of
// the records it disables are shown with its appearance and open no editor.
using DevExpress.Utils.Behaviors.Common;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridControlDisabledCellSource : DisabledCellSource
    {
        protected internal override void Attach(object target, DisabledCellBehavior behavior)
        {
            if (target is VGridControlBase grid)
                grid.AddDisabledCellBehavior(behavior);
        }

        protected internal override void Detach(object target, DisabledCellBehavior behavior)
        {
            if (target is VGridControlBase grid)
                grid.RemoveDisabledCellBehavior(behavior);
        }
    }
}
