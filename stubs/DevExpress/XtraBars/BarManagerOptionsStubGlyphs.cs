// Stand-in for DevExpress (not served by any registry): the glyph settings of a BarManager
// (BarManager.OptionsStubGlyphs); a plain property.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarManagerOptionsStubGlyphs
    {
        public Padding Padding { get; set; }
    }
}
