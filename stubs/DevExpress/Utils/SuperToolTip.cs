// Stand-in for DevExpress (not served by any registry): a tool tip of several items.
// Partial so that each part of the stand-in adds the members it needs.
namespace DevExpress.Utils
{
    public partial class SuperToolTip
    {
    }
}
