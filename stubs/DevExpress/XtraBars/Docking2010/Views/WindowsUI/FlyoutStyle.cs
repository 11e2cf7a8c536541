// Stand-in for DevExpress (not served by any registry): how a flyout dialog is shown.
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public enum FlyoutStyle
    {
        Popup,
        MessageBox,
        Skin
    }
}
