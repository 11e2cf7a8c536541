// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.BarButtonItem, a button
// on a bar or a command in a menu; a click raises ItemClick.
namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        public int GroupIndex { get; set; }
    }
}
