// Stand-in for DevExpress (not served by any registry): a button of a button panel (such as the
// header buttons of a GroupControl) and the collection that holds them.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton
    {
        IButtonProperties Properties { get; }
    }

    public interface IButtonProperties
    {
        string Caption { get; set; }

        string ToolTip { get; set; }

        bool Visible { get; set; }

        bool Enabled { get; set; }

        bool Checked { get; set; }

        int GroupIndex { get; set; }

        event EventHandler Changed;
    }

    public class BaseButtonCollection : Collection<IBaseButton>
    {
        public event EventHandler CollectionChanged;

        public void AddRange(IBaseButton[] buttons)
        {
            foreach (var b in buttons)
                Add(b);
        }

        protected override void InsertItem(int index, IBaseButton item)
        {
            base.InsertItem(index, item);
            item.Properties.Changed += OnButtonChanged;
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Properties.Changed -= OnButtonChanged;
            base.RemoveItem(index);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        void OnButtonChanged(object sender, EventArgs e) => CollectionChanged?.Invoke(this, EventArgs.Empty);
    }
}
