// Stand-in for DevExpress (not served by any registry): DevExpress.Utils.DefaultBoolean.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
