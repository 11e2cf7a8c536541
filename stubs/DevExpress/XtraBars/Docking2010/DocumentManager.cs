// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.Docking2010.DocumentManager,
// the component that shows a container's documents through a view.
using System.ComponentModel;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component
    {
    }
}
