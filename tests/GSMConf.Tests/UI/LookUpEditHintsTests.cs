using GSMConf.Domain;
using LookUpEditWithHints;
using Xunit;

namespace GSMConf.Tests.UI
{
    public class LookUpEditHintsTests
    {
        // A page sets the hint handler on the repository item; the editor the grid makes from that
        // item is a hint editor and asks the same handler for the row under the pointer.
        [Fact]
        public void EditorOfTheItemAsksTheItemHandlerForTheRowHint()
        {
            var item = new RepositoryItemLookUpEditHints();
            item.BeforeShowingTooltip += (sender, e) => ((LueDataType<int>)e.Item).tool_tip;

            var editor = Assert.IsType<LookUpEditHints>(item.CreateEditor());

            Assert.Equal("second row", editor.Properties.RaiseBeforeShowingTooltip(editor, new LueDataType<int>(2, "two", "second row")));
        }
    }
}
