// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView,
// a view that shows documents as widgets; its layout is kept as XML.
using System.ComponentModel;
using System.Xml;

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public class WidgetView : Component
    {
        // The layout last restored; the file must hold well-formed XML.
        private XmlDocument layout;

        public void RestoreLayoutFromXml(string path)
        {
            var restored = new XmlDocument();
            restored.Load(path);
            layout = restored;
        }
    }
}
