// Stand-in for DevExpress (not served by any registry): a tab control. A strip of header buttons
// (one per visible page) sits on top; the selected page fills the rest. SelectedPageChanging may
// cancel a switch; SelectedPageChanged reports it.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel header;
        XtraTabPage selected;
        DefaultBoolean showTabHeader = DefaultBoolean.Default;
        bool updatingHeader;

        public XtraTabControl()
        {
            header = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Padding = new Padding(0) };
            Controls.Add(header);
            TabPages = new XtraTabPageCollection(this);
        }

        public event TabPageChangingEventHandler SelectedPageChanging;

        public event TabPageChangedEventHandler SelectedPageChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get => selected;
            set
            {
                if (value == selected || (value != null && !TabPages.Contains(value)))
                    return;
                var e = new TabPageChangingEventArgs(selected, value);
                SelectedPageChanging?.Invoke(this, e);
                if (e.Cancel)
                {
                    UpdateHeader();
                    return;
                }
                var previous = selected;
                selected = value;
                UpdatePages();
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, value));
            }
        }

        public int SelectedTabPageIndex
        {
            get => selected == null ? -1 : TabPages.IndexOf(selected);
            set => SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null;
        }

        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            set { showTabHeader = value; UpdateHeader(); }
        }

        protected override Size DefaultSize => new Size(300, 200);

        public void BeginInit()
        {
        }

        public void EndInit() => UpdatePages();

        internal void OnPagesChanged(XtraTabPage added, XtraTabPage removed)
        {
            if (added != null && !Controls.Contains(added))
            {
                added.Dock = DockStyle.Fill;
                Controls.Add(added);
                added.BringToFront();
            }
            if (removed != null)
            {
                Controls.Remove(removed);
                if (removed == selected)
                    selected = null;
            }
            if (selected == null || !selected.PageVisible)
                selected = FirstVisible();
            UpdatePages();
        }

        internal void UpdatePages()
        {
            foreach (var page in TabPages)
                page.Visible = page == selected;
            if (selected == null && FirstVisible() is XtraTabPage first)
            {
                selected = first;
                selected.Visible = true;
            }
            UpdateHeader();
        }

        XtraTabPage FirstVisible()
        {
            foreach (var page in TabPages)
                if (page.PageVisible)
                    return page;
            return null;
        }

        void UpdateHeader()
        {
            if (updatingHeader)
                return;
            updatingHeader = true;
            try
            {
                header.SuspendLayout();
                header.Controls.Clear();
                foreach (var page in TabPages)
                {
                    if (!page.PageVisible)
                        continue;
                    var b = new RadioButton
                    {
                        Appearance = Appearance.Button,
                        AutoSize = true,
                        Text = page.Text,
                        Checked = page == selected,
                        Enabled = page.PageEnabled,
                        Font = page.Appearance.Header.Options.UseFont ? page.Appearance.Header.Font : Font,
                        Tag = page,
                        Margin = new Padding(0, 0, 1, 0)
                    };
                    b.Click += (s, e) => SelectedTabPage = (XtraTabPage)((Control)s).Tag;
                    header.Controls.Add(b);
                }
                header.Visible = showTabHeader != DefaultBoolean.False;
                header.ResumeLayout();
            }
            finally
            {
                updatingHeader = false;
            }
        }
    }

    public class XtraTabPage : Panel
    {
        bool pageVisible = true, pageEnabled = true;

        public XtraTabPage()
        {
            Appearance.Header.Changed += (s, e) => Owner?.UpdatePages();
        }

        public PageAppearance Appearance { get; } = new PageAppearance();

        internal XtraTabControl Owner { get; set; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get => base.Text;
            set { base.Text = value; Owner?.UpdatePages(); }
        }

        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                pageVisible = value;
                if (Owner != null)
                    Owner.OnPagesChanged(null, null);
            }
        }

        public bool PageEnabled
        {
            get => pageEnabled;
            set
            {
                pageEnabled = value;
                Enabled = value;
                Owner?.UpdatePages();
            }
        }
    }

    // The appearance of a tab page's parts.
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var page in pages)
                Add(page);
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.OnPagesChanged(item, null);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            item.Owner = null;
            owner.OnPagesChanged(null, item);
        }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }

        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page)
            : base(prevPage, page)
        {
        }

        public bool Cancel { get; set; }
    }
}
