// Stand-in for DevExpress (not served by any registry): DevExpress.XtraTabbedMdi.XtraTabbedMdiManager,
// which shows the MDI children of its parent form as tabs. The stand-in keeps WinForms' own MDI
// child windows and brings a child to the front when it becomes active. The empty MDI area is hidden
// until a child shows (the tabbed manager shows no such area; under Mono it would cover the parent's
// other controls).
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;

        public XtraTabbedMdiManager()
        {
        }

        public XtraTabbedMdiManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate -= MdiParent_MdiChildActivate;
                    mdiParent.Load -= MdiParent_Load;
                }
                mdiParent = value;
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate += MdiParent_MdiChildActivate;
                    mdiParent.Load += MdiParent_Load;
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void MdiParent_Load(object sender, EventArgs e)
        {
            SetClientVisible(mdiParent.MdiChildren.Length > 0);
        }

        private void SetClientVisible(bool visible)
        {
            var client = mdiParent.Controls.OfType<MdiClient>().FirstOrDefault();
            if (client != null)
                client.Visible = visible;
        }

        private void MdiParent_MdiChildActivate(object sender, EventArgs e)
        {
            var child = mdiParent.ActiveMdiChild;
            if (child == null)
                return;
            SetClientVisible(true);
            child.WindowState = FormWindowState.Maximized;
            child.BringToFront();
        }
    }
}
