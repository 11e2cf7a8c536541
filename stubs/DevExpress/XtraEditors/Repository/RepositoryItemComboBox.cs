// Stand-in for DevExpress (not served by any registry): the settings of a ComboBoxEdit: the list
// of items it offers.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        static readonly object selectedIndexChanged = new object();

        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
        }

        public override string EditorTypeName => "ComboBoxEdit";

        public ComboBoxItemCollection Items { get; }

        public int DropDownRows { get; set; } = 7;

        public bool AutoComplete { get; set; } = true;

        // The values the drop-down offers.
        internal virtual System.Collections.IList ChoiceValues => Items;

        public event EventHandler SelectedIndexChanged
        {
            add => Events.AddHandler(selectedIndexChanged, value);
            remove => Events.RemoveHandler(selectedIndexChanged, value);
        }

        internal void RaiseSelectedIndexChanged(EventArgs e) =>
            ((EventHandler)Events[selectedIndexChanged])?.Invoke((object)OwnerEdit ?? this, e);
    }
}
