// Stand-in for DevExpress (not served by any registry): pop-up menus that grids and buttons show,
// the menu manager that may show them (a bar manager), and the drop-down that a DropDownButton opens.
// Without a menu manager a DXPopupMenu shows as a WinForms ContextMenuStrip.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager
    {
        void ShowPopupMenu(DXPopupMenu menu, Control control, Point pos);
    }

    // A component that a DropDownButton opens below itself (a bar pop-up menu).
    public interface IDXDropDownControl
    {
        void Show(IDXMenuManager manager, Control control, Point pos);

        void Hide();

        bool Visible { get; }
    }

    public class DXMenuItem
    {
        public DXMenuItem()
        {
        }

        public DXMenuItem(string caption)
        {
            Caption = caption;
        }

        public DXMenuItem(string caption, EventHandler click)
            : this(caption)
        {
            Click += click;
        }

        public event EventHandler Click;

        public string Caption { get; set; }

        public bool Enabled { get; set; } = true;

        public bool Visible { get; set; } = true;

        public bool BeginGroup { get; set; }

        public object Tag { get; set; }

        public MenuImageOptions ImageOptions { get; } = new MenuImageOptions();

        internal void OnClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class MenuImageOptions : ImageOptions
    {
    }

    public class DXMenuItemCollection : Collection<DXMenuItem>
    {
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem()
        {
        }

        public DXSubMenuItem(string caption)
            : base(caption)
        {
        }

        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu()
        {
        }

        public DXPopupMenu(EventHandler beforePopup)
        {
            BeforePopup += beforePopup;
        }

        public event EventHandler BeforePopup;

        internal void OnBeforePopup() => BeforePopup?.Invoke(this, EventArgs.Empty);
    }

    public static class MenuManagerHelper
    {
        // Shows the menu through the manager, or as a context menu strip when there is none.
        public static void ShowMenu(DXPopupMenu menu, IDXMenuManager manager, Control control, Point pos)
        {
            menu.OnBeforePopup();
            if (manager != null)
            {
                manager.ShowPopupMenu(menu, control, pos);
                return;
            }
            var strip = new ContextMenuStrip();
            Fill(strip.Items, menu.Items);
            strip.Closed += (s, e) => control.BeginInvoke(new Action(strip.Dispose));
            strip.Show(control, pos);
        }

        internal static void Fill(ToolStripItemCollection target, DXMenuItemCollection items)
        {
            foreach (var item in items)
            {
                if (!item.Visible)
                    continue;
                if (item.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                var ti = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled, Image = item.ImageOptions.GetImage() };
                if (item is DXSubMenuItem sub && !(item is DXPopupMenu) && sub.Items.Count > 0)
                    Fill(ti.DropDownItems, sub.Items);
                else
                    ti.Click += (s, e) => item.OnClick();
                target.Add(ti);
            }
        }
    }
}
