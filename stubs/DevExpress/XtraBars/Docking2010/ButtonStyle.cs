// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.Docking2010.ButtonStyle,
// how a header button of a panel behaves.
namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle
    {
        PushButton,
        CheckButton
    }
}
