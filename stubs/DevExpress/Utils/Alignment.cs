// Stand-in for DevExpress (not served by any registry): text alignment enums of DevExpress.Utils.
namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }

    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap
    }

    public enum Trimming
    {
        Default,
        None,
        Character,
        Word,
        EllipsisCharacter,
        EllipsisWord,
        EllipsisPath
    }

    public enum HKeyPrefix
    {
        Default,
        None,
        Show,
        Hide
    }

    // Where an element sits relative to a caption's text.
    public enum GroupElementLocation
    {
        Default,
        BeforeText,
        AfterText
    }
}
