// Stand-in for DevExpress (not served by any registry): a tool tip of several items (title,
// text lines, separators). Partial so that each part of the stand-in adds the members it needs.
using System.Collections.Generic;
using System.Text;

namespace DevExpress.Utils
{
    public partial class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        // Fills the tool tip from the title and contents of the arguments.
        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (!string.IsNullOrEmpty(args.Title.Text))
                Items.Add(new ToolTipTitleItem { Text = args.Title.Text });
            if (!string.IsNullOrEmpty(args.Contents.Text))
                Items.Add(new ToolTipItem { Text = args.Contents.Text });
        }

        // The tool tip as plain text: the items one per line.
        public override string ToString()
        {
            var sb = new StringBuilder();
            foreach (var item in Items)
            {
                if (item is ToolTipSeparatorItem)
                    continue;
                var text = ((ToolTipItem)item).Text;
                if (string.IsNullOrEmpty(text))
                    continue;
                if (sb.Length > 0)
                    sb.AppendLine();
                sb.Append(text);
            }
            return sb.ToString();
        }
    }

    public abstract class BaseToolTipItem
    {
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }

        public DefaultBoolean AllowHtmlText { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipSeparatorItem : BaseToolTipItem
    {
    }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        // Adds a text item.
        public ToolTipItem Add(string text)
        {
            var item = new ToolTipItem { Text = text };
            Add(item);
            return item;
        }
    }

    // The parts a SuperToolTip is set up from.
    public class SuperToolTipSetupArgs
    {
        public ToolTipItem Title { get; } = new ToolTipItem();

        public ToolTipItem Contents { get; } = new ToolTipItem();
    }
}
