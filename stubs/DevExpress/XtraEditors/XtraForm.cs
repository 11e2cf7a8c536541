// Stand-in for DevExpress (not served by any registry): a DevExpress form is a WinForms form.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm : Form
    {
    }
}
