// Stand-in for DevExpress (not served by any registry): the settings of an image combo box:
// items of a description, a value and an image index (into SmallImages).
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public override string EditorTypeName => "ImageComboBoxEdit";

        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();

        public object SmallImages { get; set; }

        public HorzAlignment GlyphAlignment { get; set; }

        internal override System.Collections.IList ChoiceValues
        {
            get
            {
                var values = new System.Collections.ArrayList();
                foreach (var item in Items)
                    values.Add(item.Value);
                return values;
            }
        }

        // The description of the item with the value.
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            foreach (var item in Items)
                if (Equals(item.Value, editValue))
                    return RaiseCustomDisplayText(editValue, item.Description);
            return base.GetDisplayText(format, editValue);
        }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }

        public object Value { get; set; }

        public int ImageIndex { get; set; }
    }

    public class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        public void Add(string description, object value, int imageIndex) => Add(new ImageComboBoxItem(description, value, imageIndex));
    }

    // The settings of a colour editor: its value is a Color.
    public class RepositoryItemColorPickEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "ColorPickEdit";

        public System.Drawing.Color AutomaticColor { get; set; } = System.Drawing.Color.Black;
    }

    // The settings of an image editor with a drop-down: its value is an image.
    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "ImageEdit";
    }

    // The settings of a rich text editor in a cell: its value is RTF or plain text.
    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        public override string EditorTypeName => "RichTextEdit";

        public bool ShowCaretInReadOnly { get; set; }
    }
}
