// Stand-in for DevExpress (not served by any registry): DevExpress.XtraTabbedMdi.XtraTabbedMdiManager,
// which shows the MDI children of its parent form as tabs. The stand-in keeps WinForms' own MDI
// child windows and brings a child to the front when it becomes active.
using System;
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
                    mdiParent.MdiChildActivate -= MdiParent_MdiChildActivate;
                mdiParent = value;
                if (mdiParent != null)
                    mdiParent.MdiChildActivate += MdiParent_MdiChildActivate;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void MdiParent_MdiChildActivate(object sender, EventArgs e)
        {
            var child = mdiParent.ActiveMdiChild;
            if (child == null)
                return;
            child.WindowState = FormWindowState.Maximized;
            child.BringToFront();
        }
    }
}
