// Stand-in for DevExpress (not served by any registry): the WinForms grid a GridControl shows its
// main view in. The view fills it (virtual mode) and handles its events; mouse and keyboard input
// also reaches the grid control's own events, so handlers attached to the GridControl run.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraGrid
{
    internal class GridDisplay : DataGridView
    {
        private readonly GridControl owner;

        public GridDisplay(GridControl owner)
        {
            this.owner = owner;
            VirtualMode = true;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AutoGenerateColumns = false;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            RowHeadersWidth = 24;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DoubleBuffered = true;
            StandardTab = true;
        }

        public GridControl Owner => owner;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var args = new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            owner.RaiseMouseDownFromDisplay(args);
            if (!args.Handled)
                base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            var args = new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            owner.RaiseMouseUpFromDisplay(args);
            if (!args.Handled)
                base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            owner.RaiseMouseMoveFromDisplay(e);
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            owner.RaiseMouseLeaveFromDisplay(e);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseHover(System.EventArgs e)
        {
            owner.RaiseMouseHoverFromDisplay(e);
            base.OnMouseHover(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            var args = new HandledMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            owner.RaiseMouseWheelFromDisplay(args);
            if (!args.Handled)
                base.OnMouseWheel(e);
        }

        protected override void OnDoubleClick(System.EventArgs e)
        {
            owner.RaiseDoubleClickFromDisplay(e);
            base.OnDoubleClick(e);
        }

        protected override void OnClick(System.EventArgs e)
        {
            owner.RaiseClickFromDisplay(e);
            base.OnClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            owner.RaiseKeyDownFromDisplay(e);
            if (!e.Handled)
                base.OnKeyDown(e);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // The view handles Enter, F2 and typing itself (it opens its own editors).
            if (KeyHook != null && KeyHook(e))
                return true;
            return base.ProcessDataGridViewKey(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter and Escape in an open cell editor close it here, before the grid moves on.
            if (DialogKeyHook != null && DialogKeyHook(keyData))
                return true;
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>The view's handling of dialog keys while its editor is open; true when used.</summary>
        public System.Func<Keys, bool> DialogKeyHook { get; set; }

        /// <summary>The view's keyboard handling; true when the key was used.</summary>
        public System.Func<KeyEventArgs, bool> KeyHook { get; set; }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            owner.RaiseDragEnterFromDisplay(e);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            owner.RaiseDragOverFromDisplay(e);
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            owner.RaiseDragDropFromDisplay(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            owner.RaiseKeyPressFromDisplay(e);
            if (!e.Handled && CharHook != null)
                e.Handled = CharHook(e.KeyChar);
            if (!e.Handled)
                base.OnKeyPress(e);
        }

        /// <summary>The view's handling of a typed character; true when it was used.</summary>
        public System.Func<char, bool> CharHook { get; set; }
    }
}
