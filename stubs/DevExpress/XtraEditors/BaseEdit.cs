// Stand-in for DevExpress (not served by any registry): the base of all editors, a WinForms
// control holding an EditValue. Partial so that each part of the stand-in adds the members it needs.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class BaseEdit : Control
    {
    }
}
