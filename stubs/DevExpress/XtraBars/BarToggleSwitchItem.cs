// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.BarToggleSwitchItem, an
// on/off switch on a bar: a check item.
namespace DevExpress.XtraBars
{
    public class BarToggleSwitchItem : BarCheckItem
    {
    }
}
