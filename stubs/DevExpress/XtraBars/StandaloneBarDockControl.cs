// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.StandaloneBarDockControl,
// a dock control placed anywhere on a form; bars whose StandaloneBarDockControl is this show in it.
namespace DevExpress.XtraBars
{
    public class StandaloneBarDockControl : BarDockControl
    {
        internal override BarDockStyle DockSide => BarDockStyle.Standalone;
    }
}
