// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.BarCheckItem, a button
// that stays pressed while Checked. A click toggles Checked (raising CheckedChanged) and then raises
// ItemClick.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                Refresh();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        /// <summary>Checked for data binding; the same state.</summary>
        public bool BindableChecked
        {
            get => Checked;
            set => Checked = value;
        }

        internal override void OnClick(BarItemLink link)
        {
            isChecked = !isChecked;
            Refresh();
            CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, link));
            base.OnClick(link);
        }

        internal override void UpdateStripItem(BarItemLink link, ToolStripItem stripItem, bool inMenu)
        {
            base.UpdateStripItem(link, stripItem, inMenu);
            if (stripItem is ToolStripButton button)
                button.Checked = isChecked;
            else if (stripItem is ToolStripMenuItem menuItem)
                menuItem.Checked = isChecked;
        }
    }
}
