/*
 * Bundles settings for cell copy and paste on a GridViewCustom: a clipboard format name and
 * delegates that decide which cells may be copied or pasted, which columns match, and what runs
 * after pasting.
 */
using System;
using DevExpress.XtraGrid.Columns;

namespace GSMConf.CustomControl
{
    public class GridViewCellClipboardOptions
    {
        public string ClipboardFormat { get; set; }
        public Func<GridViewCustom, int, GridColumn, bool> CanCopyCell { get; set; }
        public Func<GridViewCustom, int, GridColumn, bool> CanPasteCell { get; set; }
        public Func<GridViewCustom, GridColumn, GridColumn, bool> AreEquivalentColumns { get; set; }
        public Action<GridViewCustom> AfterPaste { get; set; }
    }
}
