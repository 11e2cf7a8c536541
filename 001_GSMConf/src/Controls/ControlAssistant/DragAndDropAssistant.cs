/*
 * Shows the DragDropMessage text as a hint at the mouse cursor through a private tooltip
 * controller with an AutoPopDelay of 1000.
 */
using GSMConf.CustomControl;
using System.Windows.Forms;

namespace GSMConf.Controls.ControlAssistant
{
    public class DragAndDropAssistant : System.ComponentModel.Component
    {
        public string DragDropMessage;
        private ToolTipControllerCustom _toolTipControllerCustom;
        public DragAndDropAssistant(System.ComponentModel.IContainer container)
        {
            _toolTipControllerCustom = new ToolTipControllerCustom();
            _toolTipControllerCustom.AutoPopDelay = 1000;
        }
        public void ShowDragDropMessage() 
        {
            // The cursor position is read at call time.
            _toolTipControllerCustom.ShowHint(DragDropMessage, Cursor.Position);
        }
    }
}
