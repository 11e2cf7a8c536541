// Stand-in for DevExpress (not served by any registry): the appearance settings of a control
// part; plain stored properties. Partial so that each part of the stand-in adds the members it needs.
namespace DevExpress.Utils
{
    public partial class AppearanceObject
    {
    }

    public partial class SerializableAppearanceObject : AppearanceObject
    {
    }
}
