// Stand-in for DevExpress (not served by any registry): the names of the property categories a
// designer groups editor settings by.
namespace DevExpress.XtraEditors
{
    public static class CategoryName
    {
        public const string Behavior = "Behavior";
    }
}
