// Stand-in for DevExpress (not served by any registry): a DevExpress user control is a WinForms one.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class XtraUserControl : UserControl
    {
    }
}
