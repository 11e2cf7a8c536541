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
                {
                    mdiParent.MdiChildActivate -= MdiParent_MdiChildActivate;
                    mdiParent.Shown -= MdiParent_Shown;
                }
                mdiParent = value;
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate += MdiParent_MdiChildActivate;
                    mdiParent.Shown += MdiParent_Shown;
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // The MDI area shows only while there are MDI children: Mono stacks the MDI client's
        // window above the parent's own docked controls, whatever their z-order.
        private void MdiParent_Shown(object sender, EventArgs e)
        {
            foreach (Control control in mdiParent.Controls)
                if (control is MdiClient)
                    control.Visible = mdiParent.MdiChildren.Length > 0;
        }

        private void MdiParent_MdiChildActivate(object sender, EventArgs e)
        {
            var child = mdiParent.ActiveMdiChild;
            if (child == null)
                return;
            child.Parent.Visible = true;
            child.WindowState = FormWindowState.Maximized;
            child.BringToFront();
        }
    }
}
