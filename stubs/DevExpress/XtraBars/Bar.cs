// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.Bar, a tool bar of a
// BarManager. It shows as a WinForms strip in the dock control of its side: a MenuStrip for the
// manager's main menu, a StatusStrip for its status bar and a ToolStrip otherwise.
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class Bar : Component
    {
        private BarDockStyle dockStyle = BarDockStyle.Top;
        private bool visible = true;
        private int dockRow;
        private int dockCol;
        private int offset;
        private StandaloneBarDockControl standaloneBarDockControl;
        private ToolStrip strip;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(Rebuild) { OwnerBar = this };
            LinksPersistInfo = new LinksInfo(ItemLinks);
            OptionsBar = new BarOptions(this);
        }

        public string BarName { get; set; }

        public string Text { get; set; }

        public BarManager Manager { get; internal set; }

        public BarItemLinkCollection ItemLinks { get; }

        public LinksInfo LinksPersistInfo { get; }

        public BarOptions OptionsBar { get; }

        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;

        public Point FloatLocation { get; set; }

        public int BarItemHorzIndent { get; set; }

        public int BarItemVertIndent { get; set; }

        /// <summary>True for the manager's main menu.</summary>
        public bool IsMain => Manager != null && Manager.MainMenu == this;

        public BarDockStyle DockStyle
        {
            get => dockStyle;
            set
            {
                dockStyle = value;
                Manager?.ArrangeBars();
            }
        }

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                Manager?.ArrangeBars();
            }
        }

        public int DockRow
        {
            get => dockRow;
            set
            {
                dockRow = value;
                Arrange();
            }
        }

        public int DockCol
        {
            get => dockCol;
            set
            {
                dockCol = value;
                Arrange();
            }
        }

        /// <summary>The left edge of the bar within its dock row.</summary>
        public int Offset
        {
            get => offset;
            set
            {
                offset = value;
                Arrange();
            }
        }

        public StandaloneBarDockControl StandaloneBarDockControl
        {
            get => standaloneBarDockControl;
            set
            {
                standaloneBarDockControl = value;
                Manager?.ArrangeBars();
            }
        }

        public Size Size => strip?.Size ?? Size.Empty;

        internal ToolStrip Strip => strip;

        internal bool IsStatusBar => Manager != null && Manager.StatusBar == this;

        internal bool UsesWholeRow => OptionsBar.UseWholeRow || IsStatusBar;

        /// <summary>Puts a link to the item before the given link (at the end when that link is not on this bar).</summary>
        public BarItemLink InsertItem(BarItemLink beforeLink, BarItem item)
        {
            var index = ItemLinks.IndexOf(beforeLink);
            return ItemLinks.Insert(index < 0 ? ItemLinks.Count : index, item);
        }

        internal void Arrange()
        {
            (strip?.Parent as BarDockControl)?.ArrangeBars();
        }

        /// <summary>Makes the strip once the manager is set up, then fills it from the links.</summary>
        internal void Rebuild()
        {
            if (Manager == null || !Manager.IsReady)
                return;
            if (strip != null && strip.IsHandleCreated && strip.InvokeRequired)
            {
                strip.BeginInvoke(new System.Action(Rebuild));
                return;
            }
            if (strip == null)
            {
                strip = IsMain ? new MenuStrip() : IsStatusBar ? new StatusStrip { SizingGrip = false } : new ToolStrip();
                strip.Dock = System.Windows.Forms.DockStyle.None;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.CanOverflow = true;
                strip.ImageScalingSize = Manager.GlyphSize;
                // A strip lays itself out again when its items change; its row may then move.
                strip.Layout += (s, e) => Arrange();
            }
            strip.SuspendLayout();
            foreach (var old in strip.Items.Cast<ToolStripItem>().ToArray())
                old.Dispose();
            strip.Items.Clear();
            foreach (var link in ItemLinks)
            {
                if (link.BeginGroup && strip.Items.Count > 0)
                    strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(link.CreateStripItem(false));
            }
            strip.ResumeLayout(true);
            Manager.ArrangeBars();
        }

        internal void ReleaseStrip()
        {
            if (strip == null)
                return;
            strip.Parent?.Controls.Remove(strip);
            strip.Dispose();
            strip = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ReleaseStrip();
            base.Dispose(disposing);
        }
    }
}
