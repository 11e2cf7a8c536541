// Stand-in for DevExpress (not served by any registry): a search box. Its edit value is the text
// typed; a clear button empties it. With a Client set, the client would filter by it.
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SearchControl : ButtonEdit
    {
        public override string EditorTypeName => "SearchControl";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSearchControl Properties => (RepositoryItemSearchControl)base.Properties;

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (button.Kind == ButtonPredefines.Clear || button.Kind == ButtonPredefines.Delete)
                EditValue = null;
        }
    }

    // A control that a search box can filter.
    public interface ISearchControlClient
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "SearchControl";

        public ISearchControlClient Client { get; set; }

        // Milliseconds between the last key and the search.
        public int FindDelay { get; set; } = 1000;

        public bool ShowSearchButton { get; set; } = true;
    }

    // The button of a search box that clears its text.
    public class ClearButton : EditorButton
    {
        public ClearButton()
            : base(ButtonPredefines.Clear)
        {
        }
    }
}
