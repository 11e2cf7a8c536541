// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.BarManager, the owner
// of a form's bars, items and dock controls. Once initialised (EndInit) it shows each bar as a
// WinForms strip in the dock control of the bar's side. The layout (which bars show where) is kept
// in the registry under RegistryPath.
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using Microsoft.Win32;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        private int initLevel;
        private bool largeIcons;
        private Control form;

        public BarManager()
        {
            Bars = new Bars(this);
            Items = new BarItems(this);
            DockControls = new BarDockControls(this);
        }

        public BarManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public Bars Bars { get; }

        public BarItems Items { get; }

        public BarDockControls DockControls { get; }

        public Bar MainMenu { get; set; }

        public Bar StatusBar { get; set; }

        public int MaxItemId { get; set; }

        public bool AllowCustomization { get; set; } = true;

        public bool AllowShowToolbarsPopup { get; set; } = true;

        public bool ShowScreenTipsInMenus { get; set; }

        public bool AutoSaveInRegistry { get; set; }

        public string RegistryPath { get; set; }

        /// <summary>The controller of the bar items' tool tips; the strips show the tool tips themselves.</summary>
        public ToolTipController ToolTipController { get; set; }

        /// <summary>The repository items of the manager's edit items.</summary>
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public BarManagerOptionsStubGlyphs OptionsStubGlyphs { get; } = new BarManagerOptionsStubGlyphs();

        public Control Form
        {
            get => form;
            set
            {
                if (form != null)
                {
                    form.HandleCreated -= Form_HandleCreated;
                    form.HandleDestroyed -= Form_HandleDestroyed;
                }
                form = value;
                if (form != null)
                {
                    form.HandleCreated += Form_HandleCreated;
                    form.HandleDestroyed += Form_HandleDestroyed;
                }
            }
        }

        /// <summary>Large (32 px) glyphs instead of small (16 px) ones on every bar.</summary>
        public bool LargeIcons
        {
            get => largeIcons;
            set
            {
                largeIcons = value;
                foreach (var bar in Bars.Where(b => b.Strip != null))
                    bar.Strip.ImageScalingSize = GlyphSize;
                foreach (var item in Items)
                    item.Refresh();
                ArrangeBars();
            }
        }

        internal Size GlyphSize => largeIcons ? new Size(32, 32) : new Size(16, 16);

        internal bool IsReady => initLevel == 0;

        public void BeginInit()
        {
            initLevel++;
        }

        public void EndInit()
        {
            if (initLevel > 0 && --initLevel > 0)
                return;
            foreach (var bar in Bars)
                bar.Rebuild();
            ArrangeBars();
        }

        /// <summary>Shows a menu of a control (a grid's or an editor's) at a point of that control.</summary>
        public void ShowPopupMenu(DXPopupMenu menu, Control control, Point pos)
        {
            var strip = new ContextMenuStrip();
            Fill(strip.Items, menu.Items);
            strip.Closed += (s, e) => control.BeginInvoke(new System.Action(strip.Dispose));
            strip.Show(control, pos);
        }

        private static void Fill(ToolStripItemCollection target, DXMenuItemCollection items)
        {
            foreach (var item in items.Where(i => i.Visible))
            {
                if (item.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                var stripItem = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled, Image = item.ImageOptions.GetImage() };
                if (item is DXSubMenuItem sub && !(item is DXPopupMenu) && sub.Items.Count > 0)
                    Fill(stripItem.DropDownItems, sub.Items);
                else
                    stripItem.Click += (s, e) => item.OnClick();
                target.Add(stripItem);
            }
        }

        public void SaveLayoutToRegistry()
        {
            SaveLayoutToRegistry(RegistryPath);
        }

        /// <summary>Stores each bar's place and visibility under the given key of the current user.</summary>
        public void SaveLayoutToRegistry(string path)
        {
            if (string.IsNullOrEmpty(path))
                return;
            using (var key = Registry.CurrentUser.CreateSubKey(KeyPath(path)))
            {
                foreach (var bar in Bars)
                {
                    using (var barKey = key.CreateSubKey(LayoutName(bar)))
                    {
                        barKey.SetValue("Visible", bar.Visible.ToString());
                        barKey.SetValue("DockStyle", bar.DockStyle.ToString());
                        barKey.SetValue("DockRow", bar.DockRow);
                        barKey.SetValue("DockCol", bar.DockCol);
                        barKey.SetValue("Offset", bar.Offset);
                    }
                }
            }
        }

        private void RestoreLayoutFromRegistry(string path)
        {
            if (string.IsNullOrEmpty(path))
                return;
            using (var key = Registry.CurrentUser.OpenSubKey(KeyPath(path)))
            {
                if (key == null)
                    return;
                foreach (var bar in Bars.ToArray())
                {
                    using (var barKey = key.OpenSubKey(LayoutName(bar)))
                    {
                        if (barKey == null)
                            continue;
                        // Values written in another form (or by another program) leave the bar as it is.
                        if (System.Enum.TryParse(barKey.GetValue("DockStyle") as string, out BarDockStyle dockStyle))
                            bar.DockStyle = dockStyle;
                        if (barKey.GetValue("DockRow") is int row)
                            bar.DockRow = row;
                        if (barKey.GetValue("DockCol") is int col)
                            bar.DockCol = col;
                        if (barKey.GetValue("Offset") is int offset)
                            bar.Offset = offset;
                        if (bool.TryParse(barKey.GetValue("Visible") as string, out var visible))
                            bar.Visible = visible;
                    }
                }
            }
        }

        // Key names are separated by backslashes; a folder path given as the place (with slashes)
        // becomes nested keys.
        private static string KeyPath(string path) => path.Replace('/', '\\').Trim('\\');

        private string LayoutName(Bar bar) => string.IsNullOrEmpty(bar.BarName) ? "Bar" + Bars.ToList().IndexOf(bar) : bar.BarName;

        private void Form_HandleCreated(object sender, System.EventArgs e)
        {
            if (AutoSaveInRegistry)
                RestoreLayoutFromRegistry(RegistryPath);
        }

        private void Form_HandleDestroyed(object sender, System.EventArgs e)
        {
            if (AutoSaveInRegistry)
                SaveLayoutToRegistry();
        }

        internal BarDockControl DockControlOf(Bar bar)
        {
            return (BarDockControl)bar.StandaloneBarDockControl ?? DockControls.FirstOrDefault(c => c.DockSide == bar.DockStyle);
        }

        /// <summary>Lays out the bars again in every dock control.</summary>
        internal void ArrangeBars()
        {
            if (!IsReady)
                return;
            foreach (var control in DockControls.Concat(Bars.Select(b => (BarDockControl)b.StandaloneBarDockControl)).Where(c => c != null).Distinct())
                control.ArrangeBars();
        }
    }
}
