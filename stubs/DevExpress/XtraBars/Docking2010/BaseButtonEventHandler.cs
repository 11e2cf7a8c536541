// Stand-in for DevExpress (not served by any registry): the handler of a header button click
// (GroupControl.CustomButtonClick).
namespace DevExpress.XtraBars.Docking2010
{
    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
}
