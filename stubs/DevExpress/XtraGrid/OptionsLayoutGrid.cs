// Stand-in for DevExpress (not served by any registry): what a grid view saves with its layout.
namespace DevExpress.XtraGrid
{
    public class OptionsLayoutGrid
    {
        public bool StoreDataSettings { get; set; } = true;

        public bool StoreVisualOptions { get; set; } = true;

        public bool StoreFormatRules { get; set; }
    }
}
