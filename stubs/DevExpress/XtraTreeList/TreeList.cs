// Stand-in for DevExpress (not served by any registry): the tree list. Bound to a data source it
// makes a node per item (children under the item whose KeyFieldName value is their
// ParentFieldName value); it shows the nodes with their first visible column's value in a WinForms
// tree view it hosts, keeps the focused node and the selection, and raises the focus and
// custom-draw events the program handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Data;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraTreeList
{
    public class TreeList : EditorContainer, ISupportInitialize
    {
        private readonly TreeView view;
        private readonly List<TreeListNode> selection = new List<TreeListNode>();
        private object dataSource;
        private IList list;
        private IBindingList boundList;
        private TreeListNode focusedNode;
        private int initCount;
        private int updateCount;
        private bool syncing;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            view = new TreeView
            {
                Dock = DockStyle.Fill,
                BorderStyle = System.Windows.Forms.BorderStyle.None,
                HideSelection = false,
                FullRowSelect = true,
                ShowLines = false,
                DrawMode = TreeViewDrawMode.OwnerDrawText,
            };
            view.BeforeSelect += OnViewBeforeSelect;
            view.AfterSelect += OnViewAfterSelect;
            view.DrawNode += OnViewDrawNode;
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.MouseDown += (s, e) => OnMouseDown(e);
            view.MouseUp += (s, e) => OnMouseUp(e);
            view.MouseMove += (s, e) => OnMouseMove(e);
            view.MouseLeave += (s, e) => OnMouseLeave(e);
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.DragEnter += (s, e) => OnDragEnter(e);
            view.DragOver += (s, e) => OnDragOver(e);
            view.DragDrop += (s, e) => OnDragDrop(e);
            Controls.Add(view);
        }

        public override bool AllowDrop
        {
            get => base.AllowDrop;
            set
            {
                base.AllowDrop = value;
                view.AllowDrop = value;
            }
        }

        // Focus and context menus of the control belong to the tree view it hosts.
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            view.Focus();
        }

        protected override void OnContextMenuChanged(EventArgs e)
        {
            base.OnContextMenuChanged(e);
            view.ContextMenu = ContextMenu;
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            view.ContextMenuStrip = ContextMenuStrip;
        }

        #region settings

        public TreeListNodes Nodes { get; }

        public TreeListColumnCollection Columns { get; }

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();

        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();

        public TreeListOptionsNavigation OptionsNavigation { get; } = new TreeListOptionsNavigation();

        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();

        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);

        /// <summary>
        /// This is only stored. The hosted view keeps no border whatever this is set to, unlike
        /// DevExpress, which draws the border named.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }

        public Rectangle CustomizationFormBounds { get; set; }

        public int TreeLevelWidth
        {
            get => view.Indent;
            set => view.Indent = Math.Max(value, 1);
        }

        public string KeyFieldName { get; set; } = string.Empty;

        public string ParentFieldName { get; set; } = string.Empty;

        public object RootValue { get; set; } = 0;

        /// <summary>The images of the nodes; ImageIndexFieldName gives each node's index.</summary>
        public object SelectImageList { get; set; }

        public string ImageIndexFieldName { get; set; } = string.Empty;

        public TreeListViewInfo ViewInfo => Nodes.Count == 0 ? null : new TreeListViewInfo(this);

        #endregion

        #region data

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                RefreshDataSource();
            }
        }

        /// <summary>Makes the nodes again from the data source.</summary>
        public void RefreshDataSource()
        {
            if (boundList != null)
                boundList.ListChanged -= OnListChanged;
            list = ListSourceAccess.ResolveList(dataSource, null);
            boundList = list as IBindingList;
            if (boundList != null)
                boundList.ListChanged += OnListChanged;
            BuildNodes();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
                view.Invalidate();
            else
                BuildNodes();
        }

        private void BuildNodes()
        {
            if (initCount > 0 || updateCount > 0)
                return;
            object focusedKey = focusedNode != null ? KeyOf(focusedNode) : null;
            int focusedId = focusedNode?.Id ?? -1;
            Nodes.ClearItems();
            if (list != null)
            {
                var all = new List<TreeListNode>();
                for (int i = 0; i < list.Count; i++)
                    all.Add(new TreeListNode(this, i, list[i]));
                bool hierarchy = !string.IsNullOrEmpty(KeyFieldName) && !string.IsNullOrEmpty(ParentFieldName)
                    && list.Count > 0 && ListSourceAccess.GetFieldType(list[0], KeyFieldName) != null && ListSourceAccess.GetFieldType(list[0], ParentFieldName) != null;
                if (hierarchy)
                {
                    var byKey = new Dictionary<object, TreeListNode>();
                    foreach (var node in all)
                    {
                        var key = KeyOf(node);
                        if (key != null && !byKey.ContainsKey(key))
                            byKey[key] = node;
                    }
                    foreach (var node in all)
                    {
                        var parentKey = ListSourceAccess.GetValue(node.Record, ParentFieldName);
                        if (parentKey != null && !SameKey(parentKey, RootValue) && byKey.TryGetValue(parentKey, out var parent) && parent != node)
                            parent.Nodes.Add(node);
                        else
                            Nodes.Add(node);
                    }
                }
                else
                    foreach (var node in all)
                        Nodes.Add(node);
            }
            ShowNodes();
            var refocus = focusedKey != null ? FindNodeByKeyID(focusedKey) : focusedId >= 0 ? FindNode(n => n.Id == focusedId) : null;
            SetFocus(refocus ?? Nodes.FirstNode, refocus == null);
        }

        private object KeyOf(TreeListNode node) => string.IsNullOrEmpty(KeyFieldName) ? null : ListSourceAccess.GetValue(node.Record, KeyFieldName);

        private static bool SameKey(object a, object b)
        {
            if (Equals(a, b))
                return true;
            return a != null && b != null && Convert.ToString(a) == Convert.ToString(b);
        }

        internal void OnRootNodesCleared()
        {
            selection.Clear();
            ShowNodes();
            SetFocus(null, false);
        }

        internal void OnColumnsChanged()
        {
            if (initCount == 0 && updateCount == 0)
                view.Invalidate();
        }

        public object GetDataRecordByNode(TreeListNode node) => node?.Record;

        public TreeListNode FindNodeByFieldValue(string fieldName, object value) =>
            FindNode(n => SameKey(ListSourceAccess.GetValue(n.Record, fieldName), value));

        public TreeListNode FindNodeByKeyID(object keyID) => FindNode(n => SameKey(KeyOf(n), keyID));

        private TreeListNode FindNode(Func<TreeListNode, bool> match) => AllNodes(Nodes).FirstOrDefault(match);

        private static IEnumerable<TreeListNode> AllNodes(TreeListNodes nodes)
        {
            foreach (var node in nodes)
            {
                yield return node;
                foreach (var child in AllNodes(node.Nodes))
                    yield return child;
            }
        }

        public void ClearNodes() => Nodes.Clear();

        #endregion

        #region display

        public void BeginInit() => initCount++;

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
                BuildNodes();
        }

        public void BeginUpdate()
        {
            updateCount++;
            view.BeginUpdate();
        }

        public void EndUpdate()
        {
            if (updateCount == 0)
                return;
            view.EndUpdate();
            // Ending the last update rebuilds every node from the data source. Nodes held from
            // before are dropped, along with their Tag, Visible and expansion. DevExpress keeps
            // its nodes.
            if (--updateCount == 0)
                BuildNodes();
        }

        private TreeListColumn DisplayColumn =>
            Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault() ?? Columns.FirstOrDefault();

        private string NodeText(TreeListNode node)
        {
            var column = DisplayColumn;
            var value = column == null ? node.Record : node.GetValue(column);
            if (column?.ColumnEdit != null)
                return column.ColumnEdit.GetDisplayText(value);
            return value?.ToString() ?? string.Empty;
        }

        private void ShowNodes()
        {
            syncing = true;
            try
            {
                view.BeginUpdate();
                view.Nodes.Clear();
                foreach (var node in AllNodes(Nodes))
                    node.ViewNode = null;
                // ShowRoot and ShowButtons take effect only when the nodes are shown again, not
                // when set. DevExpress applies option changes at once.
                view.ShowRootLines = OptionsView.ShowRoot;
                view.ShowPlusMinus = OptionsView.ShowButtons;
                // Only a WinForms ImageList gives images here, and any other image source shows
                // none. DevExpress also takes its own image collections.
                view.ImageList = SelectImageList as ImageList;
                foreach (var node in Nodes)
                    if (node.Visible)
                        view.Nodes.Add(MakeViewNode(node));
                view.EndUpdate();
            }
            finally
            {
                syncing = false;
            }
        }

        private TreeNode MakeViewNode(TreeListNode node)
        {
            var viewNode = new TreeNode(NodeText(node)) { Tag = node };
            if (!string.IsNullOrEmpty(ImageIndexFieldName) && ListSourceAccess.GetValue(node.Record, ImageIndexFieldName) is IConvertible index)
                viewNode.ImageIndex = viewNode.SelectedImageIndex = Convert.ToInt32(index);
            node.ViewNode = viewNode;
            foreach (var child in node.Nodes)
                if (child.Visible)
                    viewNode.Nodes.Add(MakeViewNode(child));
            return viewNode;
        }

        internal void OnNodeVisibilityChanged()
        {
            if (initCount > 0 || updateCount > 0)
                return;
            ShowNodes();
            syncing = true;
            try
            {
                view.SelectedNode = focusedNode?.ViewNode;
            }
            finally
            {
                syncing = false;
            }
        }

        internal TreeListNode NodeOf(TreeNode viewNode) => viewNode?.Tag as TreeListNode;

        internal void RefreshNode(TreeListNode node)
        {
            if (node.ViewNode != null)
                node.ViewNode.Text = NodeText(node);
        }

        public override void Refresh()
        {
            foreach (var node in AllNodes(Nodes))
                RefreshNode(node);
            view.Invalidate();
            base.Refresh();
        }

        public void CollapseAll() => view.CollapseAll();

        public TreeListNode GetNodeByVisibleIndex(int visibleIndex)
        {
            var viewNode = view.Nodes.Count > 0 ? view.Nodes[0] : null;
            for (int i = 0; viewNode != null && i < visibleIndex; i++)
                viewNode = viewNode.NextVisibleNode;
            return NodeOf(viewNode);
        }

        private void OnViewDrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            var node = NodeOf(e.Node);
            if (node == null || e.Bounds.IsEmpty)
            {
                e.DrawDefault = true;
                return;
            }
            bool focused = node == focusedNode;
            bool selected = focused || selection.Contains(node);
            var appearance = new AppearanceObject();
            appearance.Assign(focused ? Appearance.FocusedRow : Appearance.Row);
            var rowBounds = new Rectangle(0, e.Bounds.Top, view.ClientSize.Width, e.Bounds.Height);
            var rowArgs = new CustomDrawRowEventArgs(e.Graphics, rowBounds, appearance, new RowInfo(node, rowBounds));
            CustomDrawRow?.Invoke(this, rowArgs);
            var column = DisplayColumn;
            var cellArgs = new CustomDrawNodeCellEventArgs(e.Graphics, e.Bounds, appearance, node, column, column == null ? null : node.GetValue(column), NodeText(node),
                a => DrawCell(e, a, selected));
            CustomDrawNodeCell?.Invoke(this, cellArgs);
            if (!cellArgs.Handled && !rowArgs.Handled)
                DrawCell(e, cellArgs, selected);
        }

        private void DrawCell(DrawTreeNodeEventArgs e, CustomDrawNodeCellEventArgs a, bool selected)
        {
            var appearance = a.Appearance;
            var back = appearance.Options.UseBackColor ? appearance.BackColor : selected ? SystemColors.Highlight : view.BackColor;
            var fore = appearance.Options.UseForeColor ? appearance.ForeColor : selected ? SystemColors.HighlightText : view.ForeColor;
            var bounds = new Rectangle(e.Bounds.X, e.Bounds.Y, Math.Max(e.Bounds.Width, view.ClientSize.Width - e.Bounds.X), e.Bounds.Height);
            using (var brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, bounds);
            var font = appearance.Options.UseFont ? appearance.Font : view.Font;
            TextRenderer.DrawText(e.Graphics, a.CellText ?? string.Empty, font, bounds, fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
        }

        #endregion

        #region focus and selection

        public TreeListNode FocusedNode
        {
            get => focusedNode;
            set => SetFocus(value, true);
        }

        public void SetFocusedNode(TreeListNode node) => SetFocus(node, true);

        private void SetFocus(TreeListNode node, bool ask)
        {
            if (node == focusedNode)
                return;
            if (ask && node != null)
            {
                var before = new BeforeFocusNodeEventArgs(focusedNode, node);
                BeforeFocusNode?.Invoke(this, before);
                if (!before.CanFocus)
                    return;
            }
            var old = focusedNode;
            focusedNode = node;
            syncing = true;
            try
            {
                view.SelectedNode = node?.ViewNode;
            }
            finally
            {
                syncing = false;
            }
            view.Invalidate();
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        private void OnViewBeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (syncing)
                return;
            var node = NodeOf(e.Node);
            var before = new BeforeFocusNodeEventArgs(focusedNode, node);
            BeforeFocusNode?.Invoke(this, before);
            e.Cancel = !before.CanFocus;
        }

        private void OnViewAfterSelect(object sender, TreeViewEventArgs e)
        {
            if (syncing)
                return;
            var node = NodeOf(e.Node);
            if ((ModifierKeys & Keys.Control) == 0 || !OptionsSelection.MultiSelect)
                selection.Clear();
            if (node != null && !selection.Contains(node))
                selection.Add(node);
            SetFocus(node, false);
        }

        /// <summary>The selected nodes; without multiple selection, the focused node.</summary>
        public IReadOnlyList<TreeListNode> Selection => OptionsSelection.MultiSelect || selection.Count > 0
            ? selection.ToList() : (focusedNode == null ? new List<TreeListNode>() : new List<TreeListNode> { focusedNode });

        /// <summary>Selects the visible nodes from the first to the last visible index given.</summary>
        public void SelectNodes(int startVisibleIndex, int endVisibleIndex)
        {
            selection.Clear();
            for (int i = Math.Min(startVisibleIndex, endVisibleIndex); i <= Math.Max(startVisibleIndex, endVisibleIndex); i++)
            {
                var node = GetNodeByVisibleIndex(i);
                if (node != null)
                    selection.Add(node);
            }
            view.Invalidate();
        }

        internal bool IsNodeSelected(TreeListNode node) => Selection.Contains(node);

        internal void SetNodeSelected(TreeListNode node, bool selected)
        {
            if (selected && !selection.Contains(node))
                selection.Add(node);
            else if (!selected)
                selection.Remove(node);
            view.Invalidate();
        }

        public void ClearSelection()
        {
            selection.Clear();
            view.Invalidate();
        }

        #endregion

        #region events

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public event BeforeFocusNodeEventHandler BeforeFocusNode;

        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;

        public event CustomDrawRowEventHandler CustomDrawRow;

        #endregion
    }
}
