// Stand-in for DevExpress (not served by any registry): an editor that picks its value from
// Properties.Items in a drop-down list (and, with the standard text style, takes typed text).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : PopupBaseEdit
    {
        int lastIndex = -1;

        public override string EditorTypeName => "ComboBoxEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public event EventHandler SelectedIndexChanged
        {
            add => Properties.SelectedIndexChanged += value;
            remove => Properties.SelectedIndexChanged -= value;
        }

        public int SelectedIndex
        {
            get => EditValue == null ? -1 : Properties.ChoiceValues.IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.ChoiceValues.Count ? Properties.ChoiceValues[value] : null;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index != lastIndex)
            {
                lastIndex = index;
                Properties.RaiseSelectedIndexChanged(EventArgs.Empty);
            }
        }

        protected override Control CreatePopupControl()
        {
            var values = Properties.ChoiceValues;
            var list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None, Font = Font };
            foreach (var item in values)
                list.Items.Add(Properties.GetDisplayText(item));
            int rows = Math.Max(1, Math.Min(Properties.DropDownRows, Math.Max(1, values.Count)));
            list.Height = rows * list.ItemHeight + 4;
            list.SelectedIndex = SelectedIndex;
            list.MouseClick += (s, e) =>
            {
                int i = list.IndexFromPoint(e.Location);
                if (i >= 0)
                    AcceptPopupValue(values[i]);
            };
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && list.SelectedIndex >= 0)
                    AcceptPopupValue(values[list.SelectedIndex]);
                else if (e.KeyCode == Keys.Escape)
                    CancelPopup();
            };
            return list;
        }
    }
}
