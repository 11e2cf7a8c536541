// Stand-in for DevExpress (not served by any registry): a button editor with a drop-down popup
// (a WinForms ToolStripDropDown hosting the list the kind of editor shows).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : ButtonEdit
    {
        PopupDropDown dropDown;
        PopupCloseMode closeMode;

        public override string EditorTypeName => "PopupBaseEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public event CancelEventHandler QueryPopUp
        {
            add => Properties.QueryPopUp += value;
            remove => Properties.QueryPopUp -= value;
        }

        public event EventHandler Popup
        {
            add => Properties.Popup += value;
            remove => Properties.Popup -= value;
        }

        public event CloseUpEventHandler CloseUp
        {
            add => Properties.CloseUp += value;
            remove => Properties.CloseUp -= value;
        }

        public event ClosedEventHandler Closed
        {
            add => Properties.Closed += value;
            remove => Properties.Closed -= value;
        }

        public bool IsPopupOpen => dropDown != null && dropDown.Visible;

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled)
                return;
            var q = new CancelEventArgs();
            Properties.RaiseQueryPopUp(q);
            if (q.Cancel)
                return;
            var content = CreatePopupControl();
            if (content == null)
                return;
            int width = Properties.PopupWidthMode == PopupWidthMode.UseEditorWidth ? Width : Math.Max(content.Width, Width);
            if (Properties.PopupWidth > 0)
                width = Properties.PopupWidth;
            if (!Properties.PopupFormSize.IsEmpty)
                content.Size = Properties.PopupFormSize;
            else
                content.Width = width;
            var host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            dropDown = new PopupDropDown { Padding = Padding.Empty, AutoClose = true, DropShadowEnabled = Properties.ShowPopupShadow };
            dropDown.Items.Add(host);
            closeMode = PopupCloseMode.Normal;
            dropDown.Closed += OnDropDownClosed;
            dropDown.Show(this, new Point(0, Height));
            Properties.RaisePopup(EventArgs.Empty);
        }

        public void ClosePopup() => ClosePopup(PopupCloseMode.Normal);

        public void CancelPopup() => ClosePopup(PopupCloseMode.Cancel);

        // The control shown in the popup; it calls AcceptPopupValue when the user picks a value.
        protected virtual Control CreatePopupControl() => null;

        // The user picked a value in the popup: CloseUp may change or refuse it, then it becomes
        // EditValue.
        protected void AcceptPopupValue(object value)
        {
            var e = new CloseUpEventArgs(value, true, PopupCloseMode.Normal);
            Properties.RaiseCloseUp(e);
            if (e.AcceptValue)
                EditValue = e.Value;
            ClosePopup(PopupCloseMode.Normal);
        }

        void ClosePopup(PopupCloseMode mode)
        {
            if (!IsPopupOpen)
                return;
            closeMode = mode;
            dropDown.Dismiss();
        }

        void OnDropDownClosed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            var d = (ToolStripDropDown)sender;
            d.Closed -= OnDropDownClosed;
            if (dropDown == d)
                dropDown = null;
            Properties.RaiseClosed(new ClosedEventArgs(closeMode));
            BeginInvokeDispose(d);
        }

        // The drop-down is disposed after its Closed event has run (at once when the editor is going).
        void BeginInvokeDispose(ToolStripDropDown d)
        {
            if (IsHandleCreated && !IsDisposed && !Disposing)
                BeginInvoke(new Action(d.Dispose));
            else
                d.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null)
            {
                var d = dropDown;
                dropDown = null;
                d.Closed -= OnDropDownClosed;
                d.Dismiss();
                d.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override bool ClicksFirstButton => Properties.ShowDropDown != ShowDropDown.Never;

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown || button.Kind == ButtonPredefines.Down)
            {
                if (IsPopupOpen)
                    ClosePopup();
                else
                    ShowPopup();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Properties.Buttons.Count == 0 && Properties.TextEditStyle != TextEditStyles.Standard && ClicksFirstButton)
                ShowPopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)))
            {
                ShowPopup();
                e.Handled = true;
            }
        }
    }
}
