// Stand-in for DevExpress (not served by any registry): the direction in which text is drawn.
namespace DevExpress.Utils.Drawing
{
    public enum TextOrientation
    {
        Default,
        Horizontal,
        VerticalUpwards,
        VerticalDownwards
    }
}
