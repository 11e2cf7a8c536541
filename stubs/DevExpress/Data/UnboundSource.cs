// Stand-in for DevExpress (not served by any registry): a data source whose rows the program
// supplies through events; the program only places one on a form.
using System.ComponentModel;

namespace DevExpress.Data
{
    public class UnboundSource : Component, ISupportInitialize
    {
        public UnboundSource(IContainer container)
        {
            container?.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
