/*
 * Shows incoming COM log text as lines in a read-only tree list bound to a BindingList of
 * ComLogLine. AddText joins raw chunks into whole lines and drops the oldest third when the list
 * is over its cap. It scrolls to the end only if the view was already at the bottom; otherwise it
 * shows a scroll-down button. Copy and select-all are available through a context menu and
 * Ctrl+C/Ctrl+A. Clear and copy-all also call back into the host through the ClearContent and
 * CopyAllContent actions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using GSMConf.Domain;

namespace GSMConf.Controls.AuxiliaryUserControl.ComLogging
{
    /// <summary>
    /// Row record for the log list; Initialize binds the column to Text, and ToString returns the
    /// same text.
    /// </summary>
    public class ComLogLine
    {
        public string Text { get; set; }

        public ComLogLine(string text)
        {
            Text = text;
        }

        public override string ToString()
        {
            return Text;
        }
    }

    public partial class ComLogControl : XtraUserControl
    {
        /// <summary>
        /// Host callback run at the start of Clear, before the list is replaced.
        /// </summary>
        public  Action ClearContent;
        /// <summary>
        /// Host callback that does all the work of the Copy All menu item; the control copies
        /// nothing itself for it.
        /// </summary>
        public  Action CopyAllContent;

        /// <summary>
        /// Replaced rather than cleared by Clear and by trimming, with DataSource reassigned each
        /// time so the view follows the new instance.
        /// </summary>
        private BindingList<ComLogLine> _comLogLines = new BindingList<ComLogLine>();
        private int _maxCountLine;
        /// <summary>
        /// One-shot flag set after trimming; the next IsScrolledToBottom call consumes it and
        /// reports true.
        /// </summary>
        private bool _forceScrollToBottom;

        private bool _isLarge;
        /// <summary>
        /// Holds the text after the last newline until a later chunk completes it. It starts null,
        /// which concatenation treats as empty, and Clear does not reset it.
        /// </summary>
        string _buffer;

        public ComLogControl()
        {
            InitializeComponent();
            lcCountLine.Visible = false;
        }

        /// <summary>
        /// Must run before AddText: it sets the line cap, hooks keys and the menu, and binds the
        /// list.
        /// </summary>
        public void Initialize(int countLine)
        {
            _maxCountLine = countLine;
            InitializeListBoxControl();
            this.sbScrollDown.Visible = false;
            this.treeListColumn1.FieldName = "Text";
            tlLog.DataSource = _comLogLines;

        }

        private void InitializeListBoxControl()
        {
            tlLog.KeyDown += tlLog_KeyDown;
            InitializeListBoxContextMenu();
        }

        private void InitializeListBoxContextMenu()
        {
            var contextMenu = new ContextMenu();
            var menuItemCopy = new MenuItem(ResourceTextUI.ComLogControl_ContextMenu_LogCopy, (s, arg) => { Copy(); });
            var menuItemAddAll = new MenuItem(ResourceTextUI.ComLogControl_ContextMenu_LogCopyAll, (s, arg) => { CopyAll(); });
            var menuItemSelectAll = new MenuItem(ResourceTextUI.ComLogControl_ContextMenu_LogSelectAll, (s, arg) => { SelectAll(); });
            var menuItemClear = new MenuItem(ResourceTextUI.ContextMenu_Clear, (s, arg) => { Clear(); });
            contextMenu.MenuItems.Add(menuItemCopy);
            contextMenu.MenuItems.Add(menuItemAddAll);
            contextMenu.MenuItems.Add(menuItemSelectAll);
            contextMenu.MenuItems.Add(menuItemClear);

            tlLog.ContextMenu = contextMenu;
        }

        /// <summary>
        /// Places the scroll-down button near the bottom-right corner. For example, a 400x300
        /// control with a 30x20 button gives an offset of (370,280), and with isLarge the button
        /// lands at (342,270).
        /// </summary>
        public void AdaptFont(bool isLarge)
        {
            _isLarge = isLarge;
            var offset = new Point(Size - sbScrollDown.Size);
            Size sizeButton;
            if (isLarge == true)
            {
                sbScrollDown.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 8);
                sizeButton = new Size(28, 10);
            }
            else
            {
                sbScrollDown.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 10);
                sizeButton = new Size(27, 8);

            }
            sbScrollDown.Location = offset - sizeButton;
        }

        private void SelectAll()
        {
            tlLog.Focus();
            tlLog.BeginUpdate();
            try
            {
                tlLog.ClearSelection();
                // With no lines, the selection is only cleared, so SelectNodes never gets an empty
                // range.
                if (_comLogLines.Count > 0)
                    tlLog.SelectNodes(0, _comLogLines.Count - 1);
            }
            finally
            {
                tlLog.EndUpdate();
            }
        }

        private void Copy()
        {
            if (!tlLog.Selection?.Any() ?? true)
            {
                return;
            }

            var str = string.Empty;

            foreach (var selectionNode in tlLog.Selection)
            {
                switch (tlLog.GetDataRecordByNode(selectionNode))
                {
                    case ComLogLine comLogLine:
                        // Each selected record ends with CRLF; records that are not ComLogLine
                        // fall back to ToString.
                        str += comLogLine.Text + "\r\n";
                        break;
                    case object obj:
                        str += obj?.ToString() + "\r\n";
                        break;
                }
            }

            if (!string.IsNullOrEmpty(str))
            {
                // NUL characters are stripped before the text goes to the clipboard helper.
                str = str.Replace("\0", string.Empty);
                ClipboardExtension.Clipboard(str, TextDataFormat.UnicodeText);
            }
        }

        private void tlLog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                Copy();
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.A)
            {
                SelectAll();
                e.Handled = true;
            }
        }

        public void Clear()
        {
            ClearContent?.Invoke();

            tlLog.BeginUpdate();

            //попытка решить баг с пустотами
            _comLogLines = new BindingList<ComLogLine>();
            tlLog.DataSource = _comLogLines;
            tlLog.Nodes.Clear();
            tlLog.EndUpdate();
        }

        private void CopyAll()
        {
            CopyAllContent?.Invoke();
        }

        /// <summary>
        /// Chunks may split lines anywhere. For example, a buffer of "ab" plus "c\nde\nf" splits
        /// into "abc", "de" and "f": the first two are added and "f" waits in _buffer. A chunk with
        /// no '\n' adds nothing.
        /// </summary>
        public void AddText(string addText)
        {
            // Sampled before any rows change, so it reflects what the user was viewing.
            var isScrolledToBottom = IsScrolledToBottom();
            _buffer += addText;
            var replyList = _buffer.Split('\n').ToList();
            if (replyList.Count > 1)
            {
                var last=replyList.Count - 1;
                _buffer = replyList[last];
                replyList.RemoveAt(last);
            }
            else
            {
                replyList.Clear();
            }

            // The cap is checked before the new lines are added, so the list can exceed
            // _maxCountLine until the next call. For example, with a cap of 300 and 301 lines,
            // 301/3 = 100 oldest lines are dropped, leaving 201.
            if (_comLogLines.Count > _maxCountLine)
            {
                var countLine = _comLogLines.Count / 3;
                tlLog.BeginUpdate();
                _comLogLines = new BindingList<ComLogLine>(_comLogLines.Skip(countLine).ToList());
                tlLog.DataSource = _comLogLines;
                isScrolledToBottom = true;
                _forceScrollToBottom = true;
            }
            else
            {
                // Both branches open BeginUpdate, and the single EndUpdate below closes it.
                tlLog.BeginUpdate();
            }

            // A trailing '\r' is removed so CRLF input shows no stray character.
            var comLogLines = replyList.Select(x => new ComLogLine(x?.TrimEnd('\r'))).ToArray();
            foreach (var comLogLine in comLogLines)
            {
                _comLogLines.Add(comLogLine);
            }

            tlLog.EndUpdate();

            if (isScrolledToBottom)
            {
                MoveDown();
                sbScrollDown.Visible = false;
            }
            else
                sbScrollDown.Visible = true;
        }

        /// <summary>
        /// Если прокручен в самый низ
        /// </summary>
        private bool IsScrolledToBottom()
        {
            if (_forceScrollToBottom)
            {
                _forceScrollToBottom = false;
                return true;
            }
            
            // An empty list or a control without a handle counts as being at the bottom, so the
            // first lines always auto-scroll.
            if (tlLog?.Nodes == null || tlLog.Nodes.Count == 0) 
                return true;
            if (!tlLog.IsHandleCreated) 
                return true;
            
            try
            {
                var node = tlLog.Nodes[tlLog.Nodes.Count - 1];
                var viewInfo = tlLog.ViewInfo;
                if (viewInfo == null) return true; // нет видимых строк - скроллим всегда

                var rowInfo = viewInfo.RowsInfo[node];
                if (rowInfo == null) return false;

                var r = rowInfo.Bounds; // Как у GridView.GetRowBounds(rowHandle)
                if (r.IsEmpty) return false;

                // One pixel of slack lets a last row that ends exactly at the client edge count as
                // visible.
                return r.Bottom <= (tlLog.ClientRectangle.Bottom + 1);
            }
            catch 
            { 
                // Any layout read failure counts as not at the bottom, which shows the button
                // instead of moving the view.
                return false; 
            }
        }

        /// <summary>
        /// Прокрутить вниз
        /// </summary>
        private void MoveDown()
        {
            if (tlLog.Nodes.Count == 0) 
                return;
                
            var lastIndex = tlLog.Nodes.Count - 1;
            // Focusing the last node is how the view is brought to the end.
            tlLog.FocusedNode = tlLog.Nodes[lastIndex];
        }

        private void sbScrollDown_Click(object sender, EventArgs e)
        {
            MoveDown();
            sbScrollDown.Visible = false;
        }

        private void treeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            // Only DeviceChatMsg records get custom colour and alignment. Data messages use
            // Warning unless their status is success, and connect-device messages are centred in
            // blue.
            var msg = ((DevExpress.XtraTreeList.TreeList)sender).GetDataRecordByNode(e.Node) as GSMConf.Controls.AGSTControls.DeviceChatMsg;
            if (msg != null)
            {
                var haor = DevExpress.Utils.HorzAlignment.Near;
                var color = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];

                if (msg.type == GSMConf.Controls.AGSTControls.MsgType.data)
                {
                    if (msg.status != GSMConf.Domain.Device.CommandResult.success)
                        color = dd.Instance.Warning;
                    else
                        color = dd.Instance.Success;
                }
                else if (msg.type == GSMConf.Controls.AGSTControls.MsgType.connectDevice)
                {
                    haor = DevExpress.Utils.HorzAlignment.Center;
                    color = Color.Blue;
                }

                e.Appearance.ForeColor = color;
                e.Appearance.TextOptions.HAlignment = haor;
            }
            // Runs in every case, so text is still painted after the appearance changes.
            e.DefaultDraw();
        }
    }
}
