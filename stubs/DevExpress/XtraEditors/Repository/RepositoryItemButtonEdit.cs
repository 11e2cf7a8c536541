// Stand-in for DevExpress (not served by any registry): the settings of a ButtonEdit: its buttons
// and the ButtonClick/ButtonPressed events.
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        static readonly object buttonClick = new object();
        static readonly object buttonPressed = new object();

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection { DefaultPending = true };
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName => "ButtonEdit";

        public EditorButtonCollection Buttons { get; }

        public BorderStyles ButtonsStyle { get; set; }

        public bool ShowButtons { get => showButtons; set { showButtons = value; OnPropertiesChanged(); } }

        bool showButtons = true;

        // The image shown before the text.
        public ContextButtonImageOptions ContextImageOptions { get; } = new ContextButtonImageOptions();

        public event ButtonPressedEventHandler ButtonClick
        {
            add => Events.AddHandler(buttonClick, value);
            remove => Events.RemoveHandler(buttonClick, value);
        }

        public event ButtonPressedEventHandler ButtonPressed
        {
            add => Events.AddHandler(buttonPressed, value);
            remove => Events.RemoveHandler(buttonPressed, value);
        }

        protected internal virtual void RaiseButtonClick(ButtonPressedEventArgs e) =>
            ((ButtonPressedEventHandler)Events[buttonClick])?.Invoke((object)OwnerEdit ?? this, e);

        protected internal virtual void RaiseButtonPressed(ButtonPressedEventArgs e) =>
            ((ButtonPressedEventHandler)Events[buttonPressed])?.Invoke((object)OwnerEdit ?? this, e);
    }
}
