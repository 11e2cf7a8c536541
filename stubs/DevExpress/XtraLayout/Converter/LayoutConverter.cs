// Stand-in for DevExpress (not served by any registry): a designer helper that turns a form's
// controls into a layout; at run time it only sits on the form.
using System.ComponentModel;

namespace DevExpress.XtraLayout.Converter
{
    public class LayoutConverter : Component
    {
        public LayoutConverter(IContainer container)
        {
            container?.Add(this);
        }
    }
}
