// Stand-in for DevExpress (not served by any registry): the settings and events of editors with a
// drop-down popup.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        static readonly object queryPopUp = new object();
        static readonly object popup = new object();
        static readonly object closeUp = new object();
        static readonly object closed = new object();

        public override string EditorTypeName => "PopupBaseEdit";

        public PopupWidthMode PopupWidthMode { get; set; }

        public int PopupWidth { get; set; }

        public Size PopupFormSize { get; set; }

        public bool PopupSizeable { get; set; }

        public bool ShowPopupShadow { get; set; } = true;

        public bool CloseOnLostFocus { get; set; } = true;

        public bool CloseOnOuterMouseClick { get; set; } = true;

        public ShowDropDown ShowDropDown { get; set; }

        public event CancelEventHandler QueryPopUp
        {
            add => Events.AddHandler(queryPopUp, value);
            remove => Events.RemoveHandler(queryPopUp, value);
        }

        public event EventHandler Popup
        {
            add => Events.AddHandler(popup, value);
            remove => Events.RemoveHandler(popup, value);
        }

        public event CloseUpEventHandler CloseUp
        {
            add => Events.AddHandler(closeUp, value);
            remove => Events.RemoveHandler(closeUp, value);
        }

        public event ClosedEventHandler Closed
        {
            add => Events.AddHandler(closed, value);
            remove => Events.RemoveHandler(closed, value);
        }

        internal void RaiseQueryPopUp(CancelEventArgs e) => ((CancelEventHandler)Events[queryPopUp])?.Invoke((object)OwnerEdit ?? this, e);

        internal void RaisePopup(EventArgs e) => ((EventHandler)Events[popup])?.Invoke((object)OwnerEdit ?? this, e);

        internal void RaiseCloseUp(CloseUpEventArgs e) => ((CloseUpEventHandler)Events[closeUp])?.Invoke((object)OwnerEdit ?? this, e);

        internal void RaiseClosed(ClosedEventArgs e) => ((ClosedEventHandler)Events[closed])?.Invoke((object)OwnerEdit ?? this, e);
    }
}
