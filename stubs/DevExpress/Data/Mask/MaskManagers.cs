// Stand-in for DevExpress (not served by any registry): the mask manager kinds that MaskSettings
// names by type ("MaskManagerType"); the kind selects the mask type of the editor.
namespace DevExpress.Data.Mask
{
    public abstract class MaskManager
    {
    }

    public class RegExpMaskManager : MaskManager
    {
    }

    public class RegularMaskManager : MaskManager
    {
    }

    public class NumericMaskManager : MaskManager
    {
    }
}
