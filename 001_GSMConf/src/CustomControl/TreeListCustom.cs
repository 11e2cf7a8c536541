/*
 * A TreeList with Tab-key navigation turned off that, while IsDrawFocusedNode is true, paints the
 * focused node's cells in the current skin's hot-tracked color each time cells are custom drawn.
 */
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList;
using System.ComponentModel;

namespace GSMConf.CustomControl
{
    public class TreeListCustom : TreeList
    {
        [Browsable(true)]
        [Category("Behavior")]
        [DefaultValue(0)]
        public bool IsDrawFocusedNode { get; set; } = true;

        public TreeListCustom()
        {
            this.OptionsNavigation.UseTabKey = false;
            this.CustomDrawNodeCell += CustomDrawNodeCellWork;
        }

        private void CustomDrawNodeCellWork(object sender, CustomDrawNodeCellEventArgs e)
        {
            // Other nodes return here and keep the appearance the tree list already set, so only
            // the focused node is recolored.
            if (!IsDrawFocusedNode || e.Node != FocusedNode)
            {
                return;
            }

            e.Appearance.BackColor = CommonSkins.GetSkin(LookAndFeel).Colors["HotTrackedColor"];
        }
    }
}
