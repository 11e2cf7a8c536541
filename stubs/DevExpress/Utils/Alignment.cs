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
}
