/*
 * Applies shared defaults to vertical grids. The constructor sets control-wide options through
 * FormatedDefault, and OnEndInit, once initialization ends, walks the whole row tree so category
 * rows can be neither focused nor resized. Because the methods are static and take a grid or row,
 * other grids can reuse them.
 */
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace GSMConf.CustomControl
{
    public class VGridControlCustom : VGridControl
    {
        public VGridControlCustom()
        {
            FormatedDefault(this);
        }

        public static void FormatedDefault(VGridControl grid)
        {
            grid.OptionsBehavior.UseTabKey = false;
            grid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            grid.OptionsMenu.EnableContextMenu = false;
            grid.OptionsMenu.EnableRecordHeaderMenu = false;

            // A null Tag becomes an empty string so the ToString call cannot throw. A grid whose
            // Tag text contains "resizeRow" keeps its row resizing settings.
            grid.Tag ??= string.Empty;
            if (!grid.Tag.ToString().Contains("resizeRow"))
            {
                grid.OptionsBehavior.ResizeRowValues = false;
                grid.OptionsBehavior.ResizeRowHeaders = false;
            }
        }

        protected override void OnEndInit()
        {
            base.OnEndInit();
            FormatedRowsDefault(this);
        }

        public static void FormatedRowsDefault(VGridControlBase grid)
        {
            // A null grid or a null row collection leaves everything unchanged.
            if (grid?.Rows is null) return;
            ApplyRowsDefault(grid.Rows);
        }

        private static void ApplyRowsDefault(VGridRows rows)
        {
            foreach (BaseRow child in rows)
            {
                FormatedRowDefault(child);
                // Recursing into child rows reaches category rows at any depth.
                if (child.ChildRows != null && child.ChildRows.Count > 0)
                {
                    ApplyRowsDefault(child.ChildRows);
                }
            }
        }

        public static void FormatedRowDefault(BaseRow row)
        {
            // Rows other than category rows are left untouched.
            if (row is not CategoryRow categoryRow)
            {
                return;
            }

            categoryRow.OptionsRow.AllowFocus = false;
            categoryRow.OptionsRow.AllowSize = false;
        }
    }
}
