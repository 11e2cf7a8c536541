// Stand-in for DevExpress (not served by any registry): the handler of a bar item's click.
namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}
