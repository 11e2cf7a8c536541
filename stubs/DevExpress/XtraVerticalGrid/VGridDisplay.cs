// Stand-in for DevExpress (not served by any registry): the WinForms grid a vertical grid shows
// its rows in; Enter and Escape in an open cell editor close it before the grid moves on.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraVerticalGrid
{
    internal class VGridDisplay : DataGridView
    {
        public VGridDisplay()
        {
            DoubleBuffered = true;
        }

        /// <summary>The grid's handling of dialog keys while its editor is open; true when used.</summary>
        public Func<Keys, bool> DialogKeyHook { get; set; }

        /// <summary>Runs when the grid is pressed, before it moves its current cell.</summary>
        public Action<MouseEventArgs> MouseDownHook { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            MouseDownHook?.Invoke(e);
            base.OnMouseDown(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (DialogKeyHook != null && DialogKeyHook(keyData))
                return true;
            return base.ProcessDialogKey(keyData);
        }
    }
}
