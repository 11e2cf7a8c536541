// Stand-in for DevExpress (not served by any registry): the tool tip settings that the stand-in
// controls carry (ToolTip, ToolTipTitle, SuperTip, ToolTipIconType, ToolTipController), handed on
// to the controller that shows them (the default controller when none is set).
using System.Windows.Forms;

namespace DevExpress.Utils
{
    internal sealed class ControlToolTip
    {
        readonly Control owner;
        string text, title;
        SuperToolTip superTip;
        ToolTipIconType iconType;
        ToolTipController controller;
        bool registered;

        public ControlToolTip(Control owner)
        {
            this.owner = owner;
        }

        public string Text { get => text; set { text = value; Update(); } }

        public string Title { get => title; set { title = value; Update(); } }

        public SuperToolTip SuperTip { get => superTip; set { superTip = value; Update(); } }

        public ToolTipIconType IconType { get => iconType; set { iconType = value; Update(); } }

        public ToolTipController Controller
        {
            get => controller;
            set
            {
                if (controller == value)
                    return;
                if (registered)
                {
                    var old = controller ?? ToolTipController.DefaultController;
                    old.SetToolTip(owner, null);
                    old.SetTitle(owner, null);
                    old.SetSuperTip(owner, null);
                }
                controller = value;
                registered = false;
                Update();
            }
        }

        void Update()
        {
            if (!registered && string.IsNullOrEmpty(text) && string.IsNullOrEmpty(title) && superTip == null)
                return;
            registered = true;
            var c = controller ?? ToolTipController.DefaultController;
            c.SetToolTip(owner, text);
            c.SetTitle(owner, title);
            c.SetSuperTip(owner, superTip);
            c.SetToolTipIconType(owner, iconType);
        }
    }
}
