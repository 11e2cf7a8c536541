// Stand-in for DevExpress (not served by any registry): the painter an editor kind is registered
// with. The stand-in editors are WinForms controls that draw themselves, so a painter only draws
// what a program's own painter subclass adds.
namespace DevExpress.XtraEditors.Drawing
{
    public class BaseEditPainter
    {
    }
}
