// Stand-in for DevExpress (not served by any registry): what a grid view copies to the clipboard.
using DevExpress.Export;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean CopyColumnHeaders { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean CopyCollapsedData { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean AllowHtmlFormat { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean AllowRtfFormat { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean AllowTxtFormat { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean AllowCsvFormat { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean AllowExcelFormat { get; set; } = DefaultBoolean.Default;

        public ClipboardMode ClipboardMode { get; set; }

        public PasteMode PasteMode { get; set; }
    }
}
