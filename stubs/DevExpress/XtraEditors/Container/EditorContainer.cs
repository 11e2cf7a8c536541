// Stand-in for DevExpress (not served by any registry): the base of controls that host editors in
// their cells (grids, vertical grids, tree lists): it has the tool tip controller that shows their
// hints, and makes itself that controller's client.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Container
{
    public class EditorContainer : UserControl
    {
        ToolTipController toolTipController;

        public ToolTipController ToolTipController
        {
            get => toolTipController;
            set
            {
                toolTipController = value;
                value?.AddClientControl(this);
            }
        }
    }
}
