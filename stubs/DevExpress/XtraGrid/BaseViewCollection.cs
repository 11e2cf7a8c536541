// Stand-in for DevExpress (not served by any registry): the views a grid control holds.
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class BaseViewCollection : CollectionBase, IEnumerable<BaseView>
    {
        private readonly GridControl owner;

        internal BaseViewCollection(GridControl owner)
        {
            this.owner = owner;
        }

        public BaseView this[int index] => (BaseView)List[index];

        public void Add(BaseView view)
        {
            if (!List.Contains(view))
                List.Add(view);
        }

        public void AddRange(BaseView[] views)
        {
            foreach (var view in views)
                Add(view);
        }

        public void Remove(BaseView view) => List.Remove(view);

        public bool Contains(BaseView view) => List.Contains(view);

        protected override void OnInsertComplete(int index, object value)
        {
            base.OnInsertComplete(index, value);
            var view = (BaseView)value;
            if (view.GridControl != owner)
                view.GridControl = owner;
        }

        public new IEnumerator<BaseView> GetEnumerator()
        {
            foreach (BaseView view in List)
                yield return view;
        }
    }
}
