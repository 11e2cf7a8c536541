// Stand-in for DevExpress (not served by any registry): DevExpress.XtraPdfViewer.PdfViewer. It shows
// the loaded document's text (or, when its text cannot be read, its name and page count; a rich-text
// document as formatted text) and the web links it holds. A click on a link raises UriOpening and
// then opens the link unless cancelled; the context menu (Copy, Select all) raises
// PopupMenuShowing first.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraPdfViewer
{
    public class PdfViewer : UserControl
    {
        private readonly RichTextBox text;
        private readonly FlowLayoutPanel links;
        private readonly BarButtonItem copyItem = new BarButtonItem { Caption = "Copy" };
        private readonly BarButtonItem selectAllItem = new BarButtonItem { Caption = "Select All" };

        public PdfViewer()
        {
            text = new RichTextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = RichTextBoxScrollBars.Both,
                WordWrap = true,
                Dock = DockStyle.Fill,
                BackColor = SystemColors.Window
            };
            links = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, Visible = false };
            Controls.Add(text);
            Controls.Add(links);
            copyItem.ItemClick += (s, e) => text.Copy();
            selectAllItem.ItemClick += (s, e) => text.SelectAll();
            var menu = new ContextMenuStrip();
            menu.Opening += Menu_Opening;
            text.ContextMenuStrip = menu;
        }

        public event PdfPopupMenuShowingEventHandler PopupMenuShowing;

        public event PdfUriOpeningEventHandler UriOpening;

        /// <summary>
        /// The navigation pane settings and HighlightedFormFieldColor are only stored in this stub.
        /// Nothing here shows a navigation pane or highlights form fields, unlike DevExpress.
        /// </summary>
        public PdfNavigationPanePageVisibility NavigationPanePageVisibility { get; set; }

        public PdfNavigationPanePage NavigationPaneInitialSelectedPage { get; set; }

        public PdfNavigationPaneVisibility NavigationPaneInitialVisibility { get; set; }

        public Color HighlightedFormFieldColor { get; set; }

        public void LoadDocument(string path)
        {
            var document = PdfDocumentText.Read(path);
            if (document.Text.StartsWith(@"{\rtf", StringComparison.Ordinal))
                text.Rtf = document.Text;
            else
                text.Text = document.Text.Length > 0
                    ? document.Text.Replace("\r\n", "\n").Replace("\n", Environment.NewLine)
                    : document.PageCount > 0
                        ? $"{Path.GetFileName(path)}{Environment.NewLine}{document.PageCount} page(s)"
                        : Path.GetFileName(path);
            text.Select(0, 0);
            links.Controls.Clear();
            foreach (var link in document.Links)
            {
                var label = new LinkLabel { Text = link, AutoSize = true };
                label.LinkClicked += (s, e) => OpenLink(link);
                links.Controls.Add(label);
            }
            links.Visible = document.Links.Count > 0;
        }

        private void OpenLink(string link)
        {
            Uri.TryCreate(link, UriKind.RelativeOrAbsolute, out var uri);
            var args = new PdfUriOpeningEventArgs(uri);
            UriOpening?.Invoke(this, args);
            if (!args.Cancel && uri != null && uri.IsAbsoluteUri)
                Process.Start(uri.AbsoluteUri);
        }

        private void Menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var menu = (ContextMenuStrip)sender;
            var itemLinks = new BarItemLinkCollection(() => { });
            itemLinks.Add(copyItem);
            itemLinks.Add(selectAllItem);
            PopupMenuShowing?.Invoke(this, new PdfPopupMenuShowingEventArgs(itemLinks));
            BarMenuBuilder.Fill(menu.Items, itemLinks);
            e.Cancel = itemLinks.Count == 0;
        }
    }
}
