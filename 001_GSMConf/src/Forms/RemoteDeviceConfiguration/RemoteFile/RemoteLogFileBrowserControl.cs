/*
 * Shows a two-pane browser over a caller-supplied map from directory path to items: a folder tree
 * on the left, the current folder's rows in a grid on the right, a read-only address bar, a name
 * search with previous/next stepping, and download progress drawn inside grid cells. LoadFiles is
 * the entry point; it initializes the controls once, builds tree nodes from folder items, sorts
 * each directory's list in place, opens the first top-level folder and reruns the search. Every
 * move between folders goes through NavigateTo, which rebuilds the grid rows from the map and can
 * focus the matching tree node while _suppressNavigation keeps the tree's focus event from
 * navigating again. Opening, downloading and queue clearing are handed to the host through the
 * public delegates at the end of the class. The host then reports progress back through
 * UpdateProgressLoad, UpdateButtonStatusDownload, ClearIncompleteDownloadProgress and
 * UpdateShowFileData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Images;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using GSMConf.CustomControl;
using GSMConf.Domain;
using GSMConf.Domain.DevServer;
using DevExpress.XtraTreeList.Nodes;
using GSMConf.Domain.MyExtention;
using GSMConf.Domain.Session;
using GSMConf.Forms.RemoteDeviceConfiguration;
using GSMConf.Service;

namespace GSMConf.Forms.RemoteDeviceConfiguration.RemoteFile;

public partial class RemoteLogFileBrowserControl : XtraUserControl
{
    /// <summary>
    /// Flat data source for the tree. Each node points to its parent through ParentId, and -1 marks
    /// a top-level node, matching the RootValue set in InitializeTree.
    /// </summary>
    private readonly BindingList<RemoteDirectoryNode> _treeNodes = new();
    /// <summary>
    /// Grid rows for the directory now shown. NavigateTo refills this list, putting a ".." row
    /// first whenever the directory is not the top level.
    /// </summary>
    private readonly BindingList<RemoteBrowserItem> _currentDirectoryItems = new();
    /// <summary>
    /// Case-insensitive lookup from directory path to tree node. It supplies parent Ids while the
    /// tree is built and node Ids when FocusTreeNode needs to find a node.
    /// </summary>
    private readonly Dictionary<string, RemoteDirectoryNode> _nodesByPath = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Each key is the directory its items sit in; an empty key is the top level, and its folders
    /// become root tree nodes. LoadFiles replaces this with the caller's own dictionary, so the key
    /// comparer is whatever the caller chose, and the sort in BuildVirtualStructure reorders the
    /// caller's lists.
    /// </summary>
    private Dictionary<string, List<RemoteBrowserItem>> _itemsByDirectory = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Holds three icons: up at index 0, folder at 1 and file at 2. The icon combo box items refer
    /// to them by these indexes, so InitializeIcons must add them in this order.
    /// </summary>
    private readonly SvgImageCollection _svgImages = new();
    private readonly RepositoryItemImageComboBox _iconComboBox = new();
    private readonly RepositoryItemTextEdit _nameTextEdit = new();
    /// <summary>
    /// Editor for FileDateLoad cells on rows where IsAnyFile is true. Its button opens the file
    /// through OpenFilePath.
    /// </summary>
    private readonly RepositoryItemButtonEdit _dataLoadButtonEdit = new();
    /// <summary>
    /// Read-only editor with a disabled button, used for FileDateLoad cells on all other rows.
    /// GridView1OnCustomRowCellEdit picks between the two editors for each row.
    /// </summary>
    private readonly RepositoryItemButtonEdit _disabledDataLoadButtonEdit = new();
    /// <summary>
    /// Kept so UpdateProgressLoad can redraw just the progress cell of a matching row instead of
    /// the whole row.
    /// </summary>
    private GridColumn? _gcFileDateLoad;
    /// <summary>
    /// Key into _itemsByDirectory for the directory now shown; an empty string means the top level.
    /// </summary>
    private string _currentDirectoryPath = string.Empty;
    /// <summary>
    /// Set once EnsureInitialized has run, so setup happens only once whether the Load event or
    /// LoadFiles comes first.
    /// </summary>
    private bool _isInitialized;
    /// <summary>
    /// True only while FocusTreeNode moves the tree focus in code. It stops
    /// TreeList1_FocusedNodeChanged from calling NavigateTo again.
    /// </summary>
    private bool _suppressNavigation;
    /// <summary>
    /// Matches found by SearchBrowser, in the map's enumeration order. _searchPosition indexes the
    /// one now highlighted.
    /// </summary>
    private readonly List<RemoteFileSearchResult> _searchResults = new();
    /// <summary>
    /// Next tree node Id. BuildVirtualStructure resets it to 1, so Ids run 1, 2, 3 and never reach
    /// the root marker -1.
    /// </summary>
    private int _nextNodeId ;
    /// <summary>
    /// Maps each requested file path to the session that most recently asked for it.
    /// TryGetDirectoryDownloadProgress uses this to group a folder's files by request.
    /// </summary>
    private readonly Dictionary<string, int> _downloadPathSessions = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Raised by one on each StartDownloadFiles call, so every download request has its own session
    /// number.
    /// </summary>
    private int _downloadSessionId ;
    private int _searchPosition ;
    /// <summary>
    /// Device serial from LoadFiles. It becomes one folder level of the local path that NavigateTo
    /// puts into the address bar text.
    /// </summary>
    private int _serial;

    public RemoteLogFileBrowserControl()
    {
        // Controls get their data-driven setup later, in EnsureInitialized, not here.
        InitializeComponent();
    }

   

    /// <summary>
    /// Loads a new listing and shows it. Old download sessions are dropped because they refer to
    /// the previous listing's paths. Initialization has to come before BuildVirtualStructure, which
    /// relies on the tree's key, parent and root settings to turn the flat node list into a
    /// hierarchy. The button text is refreshed last, after the search has run.
    /// </summary>
    public void LoadFiles(Dictionary<string, List<RemoteBrowserItem>> itemsByDirectory, int serial)
    {
        _itemsByDirectory = itemsByDirectory;
        _serial = serial;
        _downloadPathSessions.Clear();
        EnsureInitialized();
        BuildVirtualStructure();
        var rootPath = GetRootTreeNodePath();
        // With an empty tree, the root path is empty, so this shows the top-level items and leaves
        // the tree focus alone.
        NavigateTo(rootPath, !string.IsNullOrEmpty(rootPath));
        // Reruns the current search text against the new data, so old results cannot point at
        // items that are gone.
        MakeSearchBrowser();
        UpdateButton();
    }

    /// <summary>
    /// Does the one-time setup even before any data has been loaded.
    /// </summary>
    private void FileBrowserCustom_Load(object sender, EventArgs e)
    {
        EnsureInitialized();
    }

    /// <summary>
    /// Icons are filled before the tree and grid are set up, since both display images from
    /// _svgImages. The address bar starts as "\" until the first navigation replaces it.
    /// </summary>
    private void EnsureInitialized()
    {
        if (_isInitialized)
            return;

        InitializeIcons();
        InitializeTree();
        InitializeGrid();
        ApplyTheme();
        breadCrumbEdit1.Properties.ReadOnly = true;
        breadCrumbEdit1.Text = @"\";
        
        InitializeDataLoadButtons();
        _isInitialized = true;
    }
    

    
    /// <summary>
    /// Binds the tree as a self-referencing list: each node's Id is its key, ParentId names its
    /// parent, and ParentId -1 makes it a root. The column and options are set inside
    /// BeginUpdate/EndUpdate, and the data source is attached only afterwards so binding uses the
    /// final settings. The handler is removed before it is added, so calling this again does not
    /// attach it twice.
    /// </summary>
    private void InitializeTree()
    {
        treeList1.BeginUpdate();
        try
        {
            treeList1.DataSource = null;
            treeList1.Columns.Clear();
            treeList1.KeyFieldName = nameof(RemoteDirectoryNode.Id);
            treeList1.ParentFieldName = nameof(RemoteDirectoryNode.ParentId);
            treeList1.RootValue = -1;
            treeList1.OptionsBehavior.Editable = false;
            treeList1.OptionsBehavior.ReadOnly = true;
            treeList1.OptionsView.ShowColumns = false;
            treeList1.OptionsView.ShowIndicator = false;
            treeList1.OptionsView.ShowHorzLines = false;
            treeList1.OptionsView.ShowVertLines = false;
            treeList1.OptionsView.ShowRoot = false;
            treeList1.SelectImageList = _svgImages;
            // Each node's icon index is read from its ExplorerElementType value.
            treeList1.ImageIndexFieldName = nameof(RemoteDirectoryNode.ExplorerElementType);

            var column = treeList1.Columns.Add();
            column.FieldName = nameof(RemoteDirectoryNode.Name);
            column.Caption = ResourceTextUI.RemoteLogFileBrowserControl_InitializeTree_Directory;
            column.Visible = true;
            column.VisibleIndex = 0;
        }
        finally
        {
            treeList1.EndUpdate();
        }

        treeList1.DataSource = _treeNodes;
        treeList1.FocusedNodeChanged -= TreeList1_FocusedNodeChanged;
        treeList1.FocusedNodeChanged += TreeList1_FocusedNodeChanged;
    }

    /// <summary>
    /// Binds the grid to _currentDirectoryItems and registers the custom editors so columns can use
    /// them. The checkbox selector is bound to RemoteBrowserItem.IsSelected, so checked state is
    /// stored on the items themselves, and CollectSelectedDownloadFiles reads it from there.
    /// </summary>
    private void InitializeGrid()
    {
        gridControl1.DataSource = _currentDirectoryItems;
        gridControl1.RepositoryItems.Add(_iconComboBox);
        gridControl1.RepositoryItems.Add(_nameTextEdit);
        gridControl1.RepositoryItems.Add(_dataLoadButtonEdit);
        gridControl1.RepositoryItems.Add(_disabledDataLoadButtonEdit);
        gridView1.Columns.Clear();

        GridViewCustom.FormatedDefault(gridView1);
        gridView1.OptionsCustomization.AllowSort = true;
        gridView1.OptionsView.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
        gridView1.OptionsSelection.CheckBoxSelectorField = nameof(RemoteBrowserItem.IsSelected);
        gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
        gridView1.OptionsSelection.MultiSelect = true;
        gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
        gridView1.OptionsView.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
        gridView1.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;

        _iconComboBox.AutoHeight = false;
        _iconComboBox.GlyphAlignment = HorzAlignment.Center;
        _iconComboBox.SmallImages = _svgImages;
        // Each item's value is an ExplorerElementType, and its image index points into _svgImages
        // in the order InitializeIcons adds them.
        _iconComboBox.Items.Add(string.Empty, ExplorerElementType.Up, 0);
        _iconComboBox.Items.Add(string.Empty, ExplorerElementType.Folder, 1);
        _iconComboBox.Items.Add(string.Empty, ExplorerElementType.File, 2);

        
        // The Name cells draw HTML so the highlight tags from FormatSearchMatchText show up.
        // Because of this, every name is passed through EscapeHtml before display.
        _nameTextEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
        _nameTextEdit.ReadOnly = true;
        
        AddGridIconColumn();
        AddGridColumn(nameof(RemoteBrowserItem.Name), ResourceTextUI.RemoteLogFileBrowserControl_Collumn_Name, 1, 200).ColumnEdit = _nameTextEdit;
        AddGridColumn(nameof(RemoteBrowserItem.FileDate), ResourceTextUI.RemoteLogFileBrowserControl_Collumn_FileDate, 2, 120);
        // The column is editable only so the button editors in it can be clicked.
        // GridView1OnCustomRowCellEdit chooses the real editor for each row, overriding the
        // disabled default set here.
        _gcFileDateLoad = AddGridColumn(nameof(RemoteBrowserItem.FileDateLoad), ResourceTextUI.RemoteLogFileBrowserControl_Collumn_DateLoad, 3, 140);
        _gcFileDateLoad.ColumnEdit = _disabledDataLoadButtonEdit;
        _gcFileDateLoad.OptionsColumn.AllowEdit =  true;
        _gcFileDateLoad.OptionsColumn.ReadOnly = false;
        AddGridColumn(nameof(RemoteBrowserItem.FileExtension), ResourceTextUI.RemoteLogFileBrowserControl_Collumn_Type, 4, 40);
        AddGridColumn(nameof(RemoteBrowserItem.FileSize), ResourceTextUI.RemoteLogFileBrowserControl_Collumn_Size, 5, 60).
            AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

        gridView1.RowCellClick -= GridView1_RowCellClick;
        gridView1.RowCellClick += GridView1_RowCellClick;
        gridView1.DoubleClick -= DoubleClickItem;
        gridView1.DoubleClick += DoubleClickItem;
        gridView1.CustomColumnSort -= GridView1_CustomColumnSort;
        gridView1.CustomColumnSort += GridView1_CustomColumnSort;

        gridView1.CustomDrawCell -= GridView1OnCustomDrawCell;
        gridView1.CustomDrawCell += GridView1OnCustomDrawCell;
        gridView1.CustomColumnDisplayText -= GridView1OnCustomColumnDisplayText;
        gridView1.CustomColumnDisplayText += GridView1OnCustomColumnDisplayText;
        gridView1.CustomRowCellEdit -= GridView1OnCustomRowCellEdit;
        gridView1.CustomRowCellEdit += GridView1OnCustomRowCellEdit;
        gridView1.SelectionChanged += GridView1OnSelectionChanged;
        txtSearch.KeyDown -= txtSearch_KeyDown;
        txtSearch.KeyDown += txtSearch_KeyDown;
        _dataLoadButtonEdit.ButtonClick -= DataLoadButtonEditOnButtonClick;
        _dataLoadButtonEdit.ButtonClick += DataLoadButtonEditOnButtonClick;
        _dataLoadButtonEdit.Click -= DataLoadButtonEditOnClick;
        _dataLoadButtonEdit.Click += DataLoadButtonEditOnClick;
        _dataLoadButtonEdit.DoubleClick -= DoubleClickItem;
        _dataLoadButtonEdit.DoubleClick += DoubleClickItem;
        _disabledDataLoadButtonEdit.Click -= DataLoadButtonEditOnClick;
        _disabledDataLoadButtonEdit.Click += DataLoadButtonEditOnClick;
        _disabledDataLoadButtonEdit.DoubleClick -= DoubleClickItem;
        _disabledDataLoadButtonEdit.DoubleClick += DoubleClickItem;
        
        
        // The previous/next search arrows stay disabled until the first search has results.
        SetEnableMoveSearchResult(false);
    }

    /// <summary>
    /// HideTextEditor makes each cell show only the button. The disabled copy is also read-only, so
    /// rows with nothing to open show a button that cannot be pressed.
    /// </summary>
    private void InitializeDataLoadButtons()
    {
        _dataLoadButtonEdit.TextEditStyle = TextEditStyles.HideTextEditor;
        _dataLoadButtonEdit.Buttons.Clear();
        _dataLoadButtonEdit.Buttons.Add(new EditorButton(ButtonPredefines.Close));

        _disabledDataLoadButtonEdit.TextEditStyle = TextEditStyles.HideTextEditor;
        _disabledDataLoadButtonEdit.ReadOnly = true;
        _disabledDataLoadButtonEdit.Buttons.Clear();
        var disabledButton = new EditorButton(ButtonPredefines.Close);
        disabledButton.Enabled = false;
        _disabledDataLoadButtonEdit.Buttons.Add(disabledButton);
    }

    /// <summary>
    /// Every icon tries its hints in order and falls back to Resources.about when no DevExpress
    /// image matches any of them.
    /// </summary>
    private void InitializeIcons()
    {
        _svgImages.Clear();
        _svgImages.ImageSize = new Size(16, 16);
        _svgImages.Add("up", GetStandardDxSvgImage("arrowup", "up", "undo") ?? Resources.about);
        _svgImages.Add("folder", GetStandardDxSvgImage("folderopen", "folder_open", "folder") ?? Resources.about);
        _svgImages.Add("file", GetStandardDxSvgImage("bo_document", "document", "text", "file") ?? Resources.about);
    }

    /// <summary>
    /// Uses RGB 32,32,32 when AppTheme reports the active palette as dark, and white otherwise. The
    /// color is set on every appearance state, so the read-only address bar looks the same whether
    /// focused or disabled.
    /// </summary>
    private void ApplyTheme()
    {
        var color = AppTheme.IsDarkTheme(UserLookAndFeel.Default.ActiveSvgPaletteName) ? Color.FromArgb(32, 32, 32) : Color.White;
        breadCrumbEdit1.BackColor = color;
        breadCrumbEdit1.Properties.Appearance.BackColor = color;
        breadCrumbEdit1.Properties.AppearanceFocused.BackColor = color;
        breadCrumbEdit1.Properties.AppearanceReadOnly.BackColor = color;
        breadCrumbEdit1.Properties.AppearanceDisabled.BackColor = color;
    }

    /// <summary>
    /// Icon column of fixed 24-pixel width. It cannot be sorted, edited or filtered, and shows the
    /// row type through the image combo box.
    /// </summary>
    private void AddGridIconColumn()
    {
        var column = new GridColumn
        {
            FieldName = nameof(RemoteBrowserItem.ExplorerElementType),
            Caption = " ",
            Visible = true,
            VisibleIndex = 0,
            Width = 24,
            MinWidth = 24,
            MaxWidth = 24,
            ColumnEdit = _iconComboBox,
            SortMode = ColumnSortMode.Custom
        };
        column.OptionsColumn.AllowSort = DefaultBoolean.False;
        column.OptionsColumn.AllowEdit = false;
        column.OptionsColumn.ReadOnly = true;
        column.OptionsColumn.FixedWidth = true;
        column.OptionsFilter.AllowFilter = false;
        
        gridView1.Columns.Add(column);
    }
    /// <summary>
    /// Redraws the progress cell of each visible row affected by this upload. A file row matches
    /// when its File is the very same object as the upload's FileRemote; paths are not compared. A
    /// folder row, other than "..", matches when the upload's normalized path lies inside it.
    /// Nothing more happens when no row matches.
    /// </summary>
    public void UpdateProgressLoad(UploadedRemoteFile uploadedRemoteFile)
    {
        var uploadedPath = RemoteFilePathHelper.GetNormalizedPath(uploadedRemoteFile?.FileRemote);
        var shouldRefresh = false;

        for (int i = 0; i < gridView1.RowCount; i++)
        {
            var row = gridView1.GetRow(i) as RemoteBrowserItem;
            if (row == null)
            {
                continue;
            }

            // This is an identity test, so an equal but separate remote-file object does not
            // match.
            var matchesTarget = row.File != null && ReferenceEquals(row.File, uploadedRemoteFile.FileRemote);
            // Example: an upload at "Logs\Day1\a.log" matches the folder row "Logs", because the
            // path starts with "Logs\".
            if (!matchesTarget && row.IsDirectory && !row.IsNavigationUp && !string.IsNullOrEmpty(uploadedPath))
            {
                matchesTarget = IsFileUnderDirectory(uploadedPath, row.FullPath);
            }

            if (!matchesTarget)
            {
                continue;
            }

            gridView1.RefreshRowCell(i, _gcFileDateLoad);
            shouldRefresh = true;
        }

        if (!shouldRefresh) return;

        // Only on the first update for this upload does it close the open cell editor, so the cell
        // is drawn by GridView1OnCustomDrawCell instead. The flag is cleared so later updates skip
        // this step.
        if (uploadedRemoteFile.IsFirstUpdated)
        {
            uploadedRemoteFile.IsFirstUpdated = false;
            gridView1.CloseEditor();
        }
            
    }
    /// <summary>
    /// Adds a read-only column with custom sort mode, so GridView1_CustomColumnSort can handle the
    /// ".." row. The column is returned so callers can set its editor or alignment.
    /// </summary>
    private GridColumn AddGridColumn(string fieldName, string caption, int visibleIndex, int wight)
    {
        var column = new GridColumn
        {
            FieldName = fieldName,
            Caption = caption,
            Visible = true,
            VisibleIndex = visibleIndex,
            Width = wight,
            SortMode = ColumnSortMode.Custom,
            OptionsColumn = { AllowEdit = false, ReadOnly = true }
        };
        gridView1.Columns.Add(column);
        return column;
    }

    /// <summary>
    /// Rebuilds the tree in two passes over the map. First, each folder item becomes a node under
    /// its containing directory. EnsureDirectoryNode looks up the parent by indexer, so the
    /// parent's own folder item must already have been met; the map has to enumerate parents before
    /// children, or a KeyNotFoundException is thrown. Second, each directory's list is sorted in
    /// place. Tree and grid updates are batched and are closed in finally even if a step throws.
    /// </summary>
    private void BuildVirtualStructure()
    {
        treeList1.BeginUpdate();
        gridView1.BeginDataUpdate();
        try
        {
            _nextNodeId = 1;
            _treeNodes.Clear();
            _nodesByPath.Clear();

            foreach (var directoryGroup in _itemsByDirectory)
            {
                foreach (var folderItem in directoryGroup.Value)
                {
                    if (folderItem == null || folderItem.ExplorerElementType != ExplorerElementType.Folder)
                    {
                        continue;
                    }

                    EnsureDirectoryNode(folderItem.FullPath, directoryGroup.Key, folderItem.Name);
                }
            }

            foreach (var directoryGroup in _itemsByDirectory)
            {
                // Sorts by SortOrder first, then by name ignoring case under the current culture.
                // Example: a folder and a file with the same SortOrder are ordered alphabetically.
                var sortedItems = directoryGroup.Value
                    .OrderBy(item => item.SortOrder)
                    .ThenBy(item => item.Name, StringComparer.CurrentCultureIgnoreCase)
                    .ToList();
                // The list is refilled rather than replaced, because dictionary values cannot be
                // reassigned while the dictionary is being enumerated.
                directoryGroup.Value.Clear();
                directoryGroup.Value.AddRange(sortedItems);
            }

            treeList1.RefreshDataSource();
            treeList1.Refresh();
            ResetTreeExpansion();

            gridControl1.RefreshDataSource();
            gridControl1.Refresh();
            
        }
        finally
        {
            gridView1.EndDataUpdate();
            treeList1.EndUpdate();
        }
    }

    /// <summary>
    /// Collapses everything, then opens only the top-level nodes, so just their direct subfolders
    /// are visible.
    /// </summary>
    private void ResetTreeExpansion()
    {
        treeList1.CollapseAll();

        foreach (TreeListNode rootNode in treeList1.Nodes)
        {
            rootNode.Expand();
        }
    }

    /// <summary>
    /// Returns the path of the first top-level tree node, or an empty string when the tree is empty
    /// or that node's record is not a RemoteDirectoryNode.
    /// </summary>
    private string GetRootTreeNodePath()
    {
        if (treeList1.Nodes.Count == 0)
        {
            return string.Empty;
        }

        return (treeList1.GetDataRecordByNode(treeList1.Nodes[0]) as RemoteDirectoryNode)?.FullPath
               ?? string.Empty;
    }


    /// <summary>
    /// The first folder item seen for a path wins; later duplicates, even with a different name,
    /// are ignored. An empty parentPath makes the node a root with ParentId -1.
    /// </summary>
    private void EnsureDirectoryNode(string directoryPath, string parentPath, string directoryName)
    {
        if (_nodesByPath.ContainsKey(directoryPath))
        {
            return;
        }

        var node = new RemoteDirectoryNode
        {
            Id = _nextNodeId++,
            ParentId = string.IsNullOrEmpty(parentPath) ? -1 : _nodesByPath[parentPath].Id,
            ExplorerElementType = ExplorerElementType.Folder,
            Name = directoryName,
            FullPath = directoryPath
        };

        _nodesByPath[directoryPath] = node;
        _treeNodes.Add(node);
    }

    /// <summary>
    /// Handles focus changes made by the user. It passes false because the tree already shows the
    /// target, and it ignores changes made by FocusTreeNode.
    /// </summary>
    private void TreeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
    {
        if (_suppressNavigation)
        {
            return;
        }

        if (treeList1.GetDataRecordByNode(e.Node) is not RemoteDirectoryNode node)
        {
            return;
        }

        NavigateTo(node.FullPath, false);
    }

    /// <summary>
    /// Shared by the grid and both button editors. It finds the row under the mouse instead of
    /// using the sender. Items for which IsAnyFile is true go to the host through OpenFilePath;
    /// otherwise, a file row with a remote File starts a one-item download session.
    /// </summary>
    private void DoubleClickItem(object sender, EventArgs e)
    {
        var item = GetRemoteBrowserItemUnderCursor();
        if (item == null)
        {
            return;
        }

        if (item.IsAnyFile())
        {
            OpenFilePath?.Invoke(item);
            return;
        }

        if (item is { ExplorerElementType: ExplorerElementType.File, File: not null })
        {
            StartDownloadFiles(new List<RemoteBrowserItem> { item });
        }
    }

    /// <summary>
    /// Returns null when the cursor is not over a data row, or is over the checkbox column, so
    /// clicks on a checkbox do not open or navigate anything.
    /// </summary>
    private RemoteBrowserItem? GetRemoteBrowserItemUnderCursor()
    {
        var mousePoint = gridView1.GridControl.PointToClient(Control.MousePosition);
        var hitInfo = gridView1.CalcHitInfo(mousePoint);
        if ((!hitInfo.InRow && !hitInfo.InRowCell) || !gridView1.IsDataRow(hitInfo.RowHandle))
        {
            return null;
        }

        if (hitInfo.Column?.FieldName == nameof(RemoteBrowserItem.IsSelected))
        {
            return null;
        }

        return gridView1.GetRow(hitInfo.RowHandle) as RemoteBrowserItem;
    }

    /// <summary>
    /// A plain click on a FileDateLoad editor uses the focused row, not the cursor, and opens it
    /// only if it is a directory.
    /// </summary>
    private void DataLoadButtonEditOnClick(object? sender, EventArgs e)
    {
        var file = gridView1.GetRow(gridView1.FocusedRowHandle) as RemoteBrowserItem;
        if (file == null || !file.IsDirectory)
        {
            return;
        }
        NavigateTo(file.FullPath, true);
    }

    /// <summary>
    /// A left click anywhere on a directory row, including "..", opens that directory and syncs the
    /// tree, except when the click is in the checkbox column.
    /// </summary>
    private void GridView1_RowCellClick(object sender, RowCellClickEventArgs e)
    {
        if (e.Button != MouseButtons.Left)
        {
            return;
        }

        var item = gridView1.GetRow(e.RowHandle) as RemoteBrowserItem;
        if (item is not { IsDirectory: true })
        {
            return;
        }

        if (e.Column?.FieldName == nameof(RemoteBrowserItem.IsSelected))
        {
            return;
        }

        NavigateTo(item.FullPath, true);
    }


    /// <summary>
    /// Steps in only when exactly one of the two rows is "..". Every other pair returns without
    /// setting Handled, so the grid's normal comparison applies.
    /// </summary>
    private void GridView1_CustomColumnSort(object? sender, CustomColumnSortEventArgs e)
    {
        if (sender is not GridView)
        {
            return;
        }

        var item1 = GetRemoteBrowserItemByListSourceIndex(e.ListSourceRowIndex1);
        var item2 = GetRemoteBrowserItemByListSourceIndex(e.ListSourceRowIndex2);

        if (item1 is null || item2 is null)
        {
            return;
        }

        if (item1.IsNavigationUp == item2.IsNavigationUp)
        {
            return;
        }

        // Example: item1 is ".." gives -1 in ascending order and +1 in descending; item1 as an
        // ordinary row gives +1 and -1 instead.
        e.Result = GetNavigationSortResult(item1, e.Column.SortOrder);
        e.Handled = true;
    }

    /// <summary>
    /// Returns null for indexes outside the current row list instead of throwing.
    /// </summary>
    private RemoteBrowserItem? GetRemoteBrowserItemByListSourceIndex(int listSourceRowIndex)
    {
        if (listSourceRowIndex < 0 || listSourceRowIndex >= _currentDirectoryItems.Count)
        {
            return null;
        }

        return _currentDirectoryItems[listSourceRowIndex];
    }

    private static int GetNavigationSortResult(RemoteBrowserItem item1, ColumnSortOrder sortOrder)
    {
        var deltaSortResult = item1.IsNavigationUp ? -1 : 1;
        return sortOrder == ColumnSortOrder.Descending ? -deltaSortResult : deltaSortResult;
    }

    /// <summary>
    /// Shows a directory in the grid and address bar. When the path is not empty, the address bar
    /// text becomes the local folder built under
    /// RemoteFilesPath\FromDevFiles\&lt;serial&gt;\&lt;path&gt;; otherwise it is "\". The visible
    /// text always comes from breadCrumbEdit1_CustomDisplayText instead.
    /// </summary>
    private void NavigateTo(string directoryPath, bool syncTreeSelection)
    {
        _currentDirectoryPath = directoryPath ?? string.Empty;

        //Add the path to the browser address bar
        var directoryFilePath = DirectoryExtension.GoToLocalDirectory(
            DirectoryExtension.GoToLocalDirectory(
                StoragePath.RemoteFilesPath, "FromDevFiles"), _serial.ToString());
        var localDirectoryFilePath = !string.IsNullOrEmpty(_currentDirectoryPath) ? _currentDirectoryPath : "";
        if (!string.IsNullOrWhiteSpace(localDirectoryFilePath))
        {
            directoryFilePath = DirectoryExtension.GoToLocalDirectory(directoryFilePath, localDirectoryFilePath);
            breadCrumbEdit1.Text = directoryFilePath.FullName;
        }
        else
        {
            breadCrumbEdit1.Text = @"\" + localDirectoryFilePath;
        }

        // List events are switched off while the rows are rebuilt, so the grid gets one
        // ResetBindings instead of one event per added row.
        _currentDirectoryItems.RaiseListChangedEvents = false;
        _currentDirectoryItems.Clear();

        // The ".." row carries the parent's path and SortOrder -1, so clicking it navigates
        // upward. A directory missing from the map shows only this row, or no rows at all at the
        // top level.
        var parentPath = RemoteFilePathHelper.GetParentPath(_currentDirectoryPath);
        if (!string.IsNullOrEmpty(_currentDirectoryPath))
        {
            _currentDirectoryItems.Add(new RemoteBrowserItem
            {
                ExplorerElementType = ExplorerElementType.Up,
                Name = "..",
                FullPath = parentPath,
                FileExtension = string.Empty,
                IsDirectory = true,
                IsNavigationUp = true,
                SortOrder = -1
            });
        }

        if (_itemsByDirectory.TryGetValue(_currentDirectoryPath, out var files))
        {
            foreach (var file in files)
            {
                _currentDirectoryItems.Add(file);
            }
        }

        _currentDirectoryItems.RaiseListChangedEvents = true;
        _currentDirectoryItems.ResetBindings();
        gridControl1.RefreshDataSource();
        gridControl1.Refresh();
        // The selection count is recomputed because the set of visible checked rows has just
        // changed.
        UpdateButton();

        if (syncTreeSelection)
        {
            FocusTreeNode(_currentDirectoryPath);
        }
    }

    /// <summary>
    /// Moves the tree focus without triggering navigation. An empty or unknown path clears the
    /// focus. The flag is reset in finally, so an exception cannot leave the tree ignoring the
    /// user.
    /// </summary>
    private void FocusTreeNode(string directoryPath)
    {
        _suppressNavigation = true;
        try
        {
            if (string.IsNullOrEmpty(directoryPath) || !_nodesByPath.TryGetValue(directoryPath, out var node))
            {
                treeList1.FocusedNode = null;
                return;
            }

            var treeNode = treeList1.FindNodeByFieldValue(nameof(RemoteDirectoryNode.Id), node.Id);
            if (treeNode != null)
            {
                treeList1.FocusedNode = treeNode;
            }
        }
        finally
        {
            _suppressNavigation = false;
        }
    }

    /// <summary>
    /// Scans every key in the DevExpress image cache for the first one that contains the hint,
    /// ignoring case, and ends in ".svg". Hints are tried in the given order, so earlier ones take
    /// priority. Returns null when no hint matches.
    /// </summary>
    private static SvgImage? GetStandardDxSvgImage(params string[] hints)
    {
        var cache = ImageResourceCache.Default;
        var allKeys = cache.GetAllResourceKeys().ToList();

        foreach (var hint in hints)
        {
            var resourceKey = allKeys.FirstOrDefault(resourceKey =>
                resourceKey.IndexOf(hint, StringComparison.OrdinalIgnoreCase) >= 0 &&
                resourceKey.EndsWith(".svg", StringComparison.OrdinalIgnoreCase));

            if (!string.IsNullOrEmpty(resourceKey))
            {
                return cache.GetSvgImage(resourceKey);
            }
        }

        return null;
    }

    /// <summary>
    /// Fills the FileDateLoad cell. The ".." row stays blank, and folders show a combined bar only
    /// while a download session under them is active. For files, the checks run in this order: no
    /// upload or 100% keep the normal text, a queued file shows its queue message, -1 shows the
    /// error text, and any other positive value draws a bar. A progress of 0 that is not queued
    /// keeps the normal text.
    /// </summary>
    private void GridView1OnCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
        if (e.Column.FieldName != nameof(RemoteBrowserItem.FileDateLoad))
        {
            return;
        }

        var row = gridView1.GetRow(e.RowHandle) as RemoteBrowserItem;
        if (row == null)
        {
            return;
        }


        if (row.IsDirectory)
        {
            if (row.IsNavigationUp)
            {
                return;
            }

            if (TryGetDirectoryDownloadProgress(row, out var directoryProgress))
            {
                DrawLoad(e, directoryProgress);
            }
            return;
        }

        var file = row.UploadedRemoteFile;
        if (file == null)
        {
            return;
        }

        if (file.Progress == 100)
        {
            return;
        }

        if (file.IsWaitingInQueue)
        {
            e.CellValue = file.QueuePosition > 0 ? string.Format(ResourceTextUI.RemoteLogFileBrowserControl_GridView1OnCustomDrawCell_Queue_Multi, file.QueuePosition) : ResourceTextUI.RemoteLogFileBrowserControl_GridView1OnCustomDrawCell_Queue_Single;
            e.DisplayText = e.CellValue.ToString();
            return;
        }

        if (file.Progress == -1)
        {
            e.CellValue = ResourceTextUI.RemoteLogFileBrowserControl_GridView1OnCustomDrawCell_ErrorLoad;
            e.DisplayText = e.CellValue.ToString();
            return;
        }

        if (file.Progress > 0)
        {
            DrawLoad(e, file.Progress);
        }
    }
    /// <summary>
    /// Escapes every name, because the Name editor draws HTML. Only the row that is the current
    /// search result, for a query of at least 3 characters, gets a highlight. Example: the name
    /// "system.log" with the query "LOG" gives offset 7, so "system." is followed by an orange bold
    /// "log".
    /// </summary>
    private void GridView1OnCustomColumnDisplayText(object? sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column.FieldName != nameof(RemoteBrowserItem.Name))
        {
            return;
        }

        var row = gridView1.GetRow(gridView1.GetRowHandle(e.ListSourceRowIndex)) as RemoteBrowserItem;
        if (row == null)
        {
            return;
        }

        if (_searchResults.Count == 0 ||
            _searchPosition >= _searchResults.Count ||
            txtSearch.Text.Length < 3 ||
            !string.Equals(row.FullPath, _searchResults[_searchPosition].FullPath, StringComparison.OrdinalIgnoreCase))
        {
            e.DisplayText = EscapeHtml(row.Name);
            return;
        }

        var offset = row.Name?.IndexOf(txtSearch.Text, 0, StringComparison.CurrentCultureIgnoreCase) ?? -1;
        if (offset < 0)
        {
            e.DisplayText = EscapeHtml(row.Name);
            return;
        }

        e.DisplayText = FormatSearchMatchText(row.Name!, offset, txtSearch.Text.Length);
    }
    /// <summary>
    /// Rows where IsAnyFile is true get the live button; all others get the disabled one.
    /// </summary>
    private void GridView1OnCustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
    {
        if (e.Column.FieldName != nameof(RemoteBrowserItem.FileDateLoad))
        {
            return;
        }

        var file = GetRemoteBrowserItem(e.RowHandle);
        e.RepositoryItem = file.IsAnyFile() ? _dataLoadButtonEdit : _disabledDataLoadButtonEdit;
    }

    /// <summary>
    /// Each piece is escaped separately, so the tags inserted between the pieces remain markup
    /// while characters from the file name are shown as text.
    /// </summary>
    private static string FormatSearchMatchText(string text, int matchIndex, int matchLength)
    {
        return EscapeHtml(text.Substring(0, matchIndex)) +
               "<color=Orange><b>" +
               EscapeHtml(text.Substring(matchIndex, matchLength)) +
               "</b></color>" +
               EscapeHtml(text.Substring(matchIndex + matchLength));
    }

    /// <summary>
    /// "&amp;" is replaced first, so the ampersands in the "&amp;lt;" and "&amp;gt;" entities added
    /// next are not escaped a second time.
    /// </summary>
    private static string EscapeHtml(string? text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return string.Empty;
        }

        return text
            .Replace("&", "&amp;")
            .Replace("<", "&lt;")
            .Replace(">", "&gt;");
    }

   

    /// <summary>
    /// Draws a progress bar over the cell. The bar's width is Bounds.Width/100*percent, so a
    /// 140-pixel cell at 40% fills 56 pixels. The "40%" label starts 20 pixels left of the cell's
    /// center. With the skin named "New", the bar is blue and the text turns white once the bar
    /// passes center plus 10 pixels (over 80 pixels here, about 58%); with any other skin, the bar
    /// is yellow and the text white.
    /// </summary>
    private void DrawLoad(RowCellCustomDrawEventArgs row, int percent)
    {
        row.CellValue = percent.ToString("0");
        row.DisplayText = "";
        float width = row.Bounds.Width / 100f * percent;
        Point point = new Point(
            (row.Bounds.X - 20) + row.Bounds.Width / 2,
            row.Bounds.Y + 2);

        SolidBrush textColor;
        Color backColor;
        if (LookAndFeel.ActiveSkinName != "New")
        {
            textColor = new SolidBrush(Color.FromArgb(255, Color.White));
            backColor = Color.FromArgb(255, 201, 14);
        }
        else
        {
            if (width > (row.Bounds.Width / 2f) + 10)
                textColor = new SolidBrush(Color.FromArgb(255, Color.White));
            else
                textColor = new SolidBrush(Color.FromArgb(255, Color.Black));

            backColor = Color.FromArgb(0, 89, 140);
        }


        // Marks the cell as drawn, so the grid skips its default painting on top of the bar.
        row.Handled = true;

        var startFill = new Rectangle(row.Bounds.X, row.Bounds.Y, (int)width, row.Bounds.Height);
        row.Cache.FillRectangle(new SolidBrush(backColor), startFill);
        row.Cache.DrawString(String.Format("{0}%", row.CellValue), this.Font, textColor, point);
    
   
    }

    /// <summary>
    /// Sends the focused row to the host to be opened. GetRemoteBrowserItem passes null for rows
    /// that have no remote File.
    /// </summary>
    private void DataLoadButtonEditOnButtonClick(object sender, ButtonPressedEventArgs e)
    {
        var row = gridView1.FocusedRowHandle;
        var file = GetRemoteBrowserItem(row);
        OpenFilePath?.Invoke(file);
        
    }


    /// <summary>
    /// Returns the row only when it carries a remote File, and null otherwise.
    /// </summary>
    private RemoteBrowserItem? GetRemoteBrowserItem(int row)
    {
        var item = gridView1.GetRow(row) as RemoteBrowserItem;
        return item?.File != null ? item : null;
    }

    /// <summary>
    /// Steps to the next result and wraps from the last back to the first.
    /// </summary>
    private void lcSearchDown_Click(object sender, EventArgs e)
    {
        if (_searchResults.Count == 0)
        {
            return;
        }

        _searchPosition++;
        
        if (_searchResults.Count <= _searchPosition )
        {
            _searchPosition = 0;
        }
        ApplySearchHighlight();
    }

    /// <summary>
    /// Steps to the previous result and wraps from the first to the last.
    /// </summary>
    private void lcSearchTop_Click(object sender, EventArgs e)
    {
        if (_searchResults.Count == 0)
        {
            return;
        }

        _searchPosition--;

        if (_searchPosition < 0)
        {
            _searchPosition = Math.Max(_searchResults.Count - 1, 0);
        }
        ApplySearchHighlight();
    }

    /// <summary>
    /// The designer buffers this event for 500 ms, so the search reruns after typing pauses rather
    /// than on every key.
    /// </summary>
    private void txtSearch_EditValueChanged(object sender, EventArgs e)
    {
        MakeSearchBrowser();
    }

    /// <summary>
    /// Clearing the text raises EditValueChanged, which resets the results and the label.
    /// </summary>
    private void txtSearch_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
        txtSearch.Text = "";
    }

   
    /// <summary>
    /// Order matters here. The search fills the results first, then the highlight may move to
    /// another directory, and the label and arrows read the new result count.
    /// </summary>
    private void MakeSearchBrowser()
    {
        SearchBrowser(txtSearch.Text);
        ApplySearchHighlight();
        UpdateLabelSearch();
        SetEnableMoveSearchResult(true);
    }

    /// <summary>
    /// Resets the position and results. It searches only for queries of at least 3 characters, and
    /// only among non-directory items whose name contains the text, ignoring case. Each result
    /// records its directory key so ApplySearchHighlight can navigate there.
    /// </summary>
    private void SearchBrowser(string? searchString)
    {
        _searchPosition = 0;
        _searchResults.Clear();

        if (string.IsNullOrEmpty(searchString) || searchString.Length < 3)
        {
            return;
        }

        foreach (var directoryGroup in _itemsByDirectory)
        {
            foreach (var item in directoryGroup.Value)
            {
                if (item == null || item.IsDirectory)
                {
                    continue;
                }

                if (item.Name?.IndexOf(searchString, 0, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    _searchResults.Add(new RemoteFileSearchResult(directoryGroup.Key, item.FullPath));
                }
            }
        }
    }
    /// <summary>
    /// With no current result, it only refreshes, so old highlights disappear. Otherwise it opens
    /// the result's directory if it is not already shown, scrolls to the row and refreshes, so
    /// GridView1OnCustomColumnDisplayText redraws the highlight.
    /// </summary>
    private void ApplySearchHighlight()
    {
        if (_searchResults.Count == 0 || _searchPosition >= _searchResults.Count)
        {
            gridView1.RefreshData();
            return;
        }

        var result = _searchResults[_searchPosition];
        if (!string.Equals(_currentDirectoryPath, result.DirectoryPath, StringComparison.OrdinalIgnoreCase))
        {
            NavigateTo(result.DirectoryPath, true);
        }

        var rowHandle = FindRowHandleByFullPath(result.FullPath);
        if (gridView1.GetRow(rowHandle) == null)
        {
            return;
        }

        gridView1.MakeRowVisible(rowHandle);
        gridView1.RefreshData();
        UpdateLabelSearch();
    }

    /// <summary>
    /// Does a linear scan in visible row order. It returns int.MinValue when nothing matches, which
    /// the caller detects because GetRow then gives null.
    /// </summary>
    private int FindRowHandleByFullPath(string fullPath)
    {
        for (int i = 0; i < gridView1.RowCount; i++)
        {
            var row = gridView1.GetRow(i) as RemoteBrowserItem;
            if (row != null && string.Equals(row.FullPath, fullPath, StringComparison.OrdinalIgnoreCase))
            {
                return i;
            }
        }

        return int.MinValue;
    }

    /// <summary>
    /// The arrows are enabled only when there is more than one result to step through. Passing
    /// false always disables them.
    /// </summary>
    private void SetEnableMoveSearchResult(bool enabled)
    {
        bool flag = enabled;
        if (enabled)
        {
            flag = this._searchResults.Count > 1;
        }
        this.lcSearchDown.Enabled = this.lcSearchTop.Enabled = flag;
    }


    /// <summary>
    /// Shows the entry hint for queries under 3 characters, the empty message when nothing matched,
    /// and otherwise a 1-based position, for example 2 of 5.
    /// </summary>
    private void UpdateLabelSearch()
    {
        if (txtSearch.Text.Length < 3)
        {
            lblSearch.Text = ResourceTextUI.RemoteLogFileBrowserControl_UpdateLabelSearch_EntryText;
            return;
        }

        if (_searchResults.Count == 0)
        {
            lblSearch.Text = ResourceTextUI.RemoteLogFileBrowserControl_UpdateLabelSearch_Empty;
            return;
        }

        lblSearch.Text = string.Format(ResourceTextUI.RemoteLogFileBrowserControl_UpdateLabelSearch_Find, _searchPosition + 1, _searchResults.Count);
    }

    /// <summary>
    /// The Up and Down keys in the search box step through results; Handled stops the editor from
    /// processing the key as well.
    /// </summary>
    private void txtSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Up)
        {
            lcSearchTop_Click(null, null);
            e.Handled = true;
            return;
        }

        if (e.KeyCode == Keys.Down)
        {
            lcSearchDown_Click(null, null);
            e.Handled = true;
        }
    }

    #region Download

    private void GridView1OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        UpdateButton();
    }

    /// <summary>
    /// The count is taken after expanding folders and removing duplicates. Example: one checked
    /// folder holding 3 files plus one checked file gives "4".
    /// </summary>
    private void UpdateButton()
    {
        var selectedCount = CollectSelectedDownloadFiles().Count;
        sbLoad.Enabled = selectedCount > 0;
        sbLoad.Text = selectedCount > 0
            ? string.Format(ResourceTextUI.RemoteLogFileBrowserControl_UpdateButton_DownloadCount, selectedCount)
            : ResourceTextUI.RemoteLogFileBrowserControl_UpdateButton_Download;
    }

    /// <summary>
    /// Closing the editor and updating the current row first commits any pending checkbox edit into
    /// IsSelected before the selection is collected.
    /// </summary>
    private void sbLoad_Click(object sender, EventArgs e)
    {
        gridView1.CloseEditor();
        gridView1.UpdateCurrentRow();
        var selectedFiles = CollectSelectedDownloadFiles();
        if (selectedFiles.Count == 0)
        {
            return;
        }

        StartDownloadFiles(selectedFiles);
    }

    /// <summary>
    /// Tags every path with a new session number, which replaces any earlier session for that path,
    /// then hands the list to the host. LayoutChanged redraws the cells so folder bars can pick up
    /// the new session.
    /// </summary>
    private void StartDownloadFiles(List<RemoteBrowserItem> remoteBrowserItems)
    {
        _downloadSessionId++;
        foreach (var remoteBrowserItem in remoteBrowserItems)
        {
            if (string.IsNullOrEmpty(remoteBrowserItem?.FullPath))
            {
                continue;
            }

            _downloadPathSessions[remoteBrowserItem.FullPath] = _downloadSessionId;
        }

        StartDownload?.Invoke(remoteBrowserItems);
        gridView1.LayoutChanged();
    }

    /// <summary>
    /// Looks only at checked rows of the current directory, never "..". Each folder expands to
    /// every file anywhere beneath it, and paths are made unique ignoring case, keeping the first
    /// occurrence.
    /// </summary>
    private List<RemoteBrowserItem> CollectSelectedDownloadFiles()
    {
        var selectedFiles = new List<RemoteBrowserItem>();
        var uniquePaths = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        foreach (var selectedItem in _currentDirectoryItems.Where(item => item is { IsSelected: true, IsNavigationUp: false }))
        {
            if (selectedItem.IsDirectory)
            {
                foreach (var file in GetFilesInDirectory(selectedItem.FullPath))
                {
                    if (uniquePaths.Add(file.FullPath))
                    {
                        selectedFiles.Add(file);
                    }
                }

                continue;
            }

            if (selectedItem is { ExplorerElementType: ExplorerElementType.File, File: not null } && uniquePaths.Add(selectedItem.FullPath))
            {
                selectedFiles.Add(selectedItem);
            }
        }

        return selectedFiles;
    }

    /// <summary>
    /// Lazily yields the file items with a remote File in the given directory and in every
    /// directory below it. An empty path yields files from the whole map.
    /// </summary>
    private IEnumerable<RemoteBrowserItem> GetFilesInDirectory(string directoryPath)
    {
        foreach (var directoryGroup in _itemsByDirectory)
        {
            if (!IsPathUnderDirectory(directoryGroup.Key, directoryPath))
            {
                continue;
            }

            foreach (var item in directoryGroup.Value)
            {
                if (item is not null && !item.IsDirectory && item.ExplorerElementType == ExplorerElementType.File && item.File != null)
                {
                    yield return item;
                }
            }
        }
    }

    /// <summary>
    /// Example: "Logs\Day1" is under "Logs", while "Logs2" is not, because a backslash is added
    /// after the directory before the prefix test. An empty directory contains every path.
    /// </summary>
    private static bool IsPathUnderDirectory(string path, string directoryPath)
    {
        if (string.IsNullOrEmpty(directoryPath))
        {
            return true;
        }

        return string.Equals(path, directoryPath, StringComparison.OrdinalIgnoreCase) ||
               path.StartsWith(directoryPath + "\\", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Unlike IsPathUnderDirectory, the file must lie strictly inside the directory; an equal path
    /// does not count. An empty file path is never inside anything.
    /// </summary>
    private static bool IsFileUnderDirectory(string filePath, string directoryPath)
    {
        if (string.IsNullOrEmpty(filePath))
        {
            return false;
        }

        if (string.IsNullOrEmpty(directoryPath))
        {
            return true;
        }

        return filePath.StartsWith(directoryPath + "\\", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Gathers the tracked files under the folder, keeps the sessions that still have at least one
    /// active file, and reports completed files as a share of all files in those sessions. Example:
    /// a session of 4 files with 1 finished gives 25 (integer division rounds down). It returns
    /// false when nothing is active, so a fully finished folder shows no bar.
    /// </summary>
    private bool TryGetDirectoryDownloadProgress(RemoteBrowserItem directory, out int percent)
    {
        percent = 0;

        if (directory == null || string.IsNullOrEmpty(directory.FullPath))
        {
            return false;
        }

        var filesInDirectory = GetFilesInDirectory(directory.FullPath)
            .Where(file => file.UploadedRemoteFile != null && _downloadPathSessions.ContainsKey(file.FullPath))
            .ToList();
        if (filesInDirectory.Count == 0)
        {
            return false;
        }

        var activeSessionIds = new HashSet<int>();
        foreach (var file in filesInDirectory)
        {
            var upload = file.UploadedRemoteFile!;
            if (!IsDownloadActive(upload))
            {
                continue;
            }

            activeSessionIds.Add(_downloadPathSessions[file.FullPath]);
        }

        if (activeSessionIds.Count == 0)
        {
            return false;
        }

        var filesInActiveSessions = filesInDirectory
            .Where(file => activeSessionIds.Contains(_downloadPathSessions[file.FullPath]))
            .ToList();

        var completedCount = filesInActiveSessions.Count(file => file.UploadedRemoteFile!.Progress == 100);
        percent = completedCount * 100 / filesInActiveSessions.Count;
        return true;
    }

    /// <summary>
    /// Any upload not at 100% counts as active when it is queued or its progress is at least -1. A
    /// failed upload (-1) therefore keeps its session's folder bar on screen.
    /// </summary>
    private static bool IsDownloadActive(UploadedRemoteFile? upload)
    {
        return upload != null
               && upload.Progress != 100
               && (upload.IsWaitingInQueue || upload.Progress >= 0 || upload.Progress == -1);
    }

    /// <summary>
    /// Lets the host enable the clear-queue button only while its queue has items.
    /// </summary>
    public void UpdateButtonStatusDownload(bool hasItemsInQueue) => sbClearQueue.Enabled = hasItemsInQueue;


    /// <summary>
    /// Clearing the queue is left to the host.
    /// </summary>
    private void sbClearQueue_Click(object sender, EventArgs e)
    {
        ClearQueue?.Invoke();
    }

    /// <summary>
    /// Drops all session tracking, so folder bars disappear. File cells still read their own upload
    /// state.
    /// </summary>
    public void ClearIncompleteDownloadProgress()
    {
        _downloadPathSessions.Clear();
        gridView1.LayoutChanged();
    }

    #endregion

    /// <summary>
    /// Makes the grid read the items again after the host has changed their data.
    /// </summary>
    public void UpdateShowFileData() => gridControl1.RefreshDataSource();
    
    /// <summary>
    /// Passes the remote path, not the local path held in the address bar text.
    /// </summary>
    private void breadCrumbEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
        OpenFolderPath?.Invoke(_currentDirectoryPath);
    }

    /// <summary>
    /// Always displays the remote path with a leading backslash, whatever the address bar text
    /// holds.
    /// </summary>
    private void breadCrumbEdit1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
        e.DisplayText = string.IsNullOrEmpty(_currentDirectoryPath)
            ? @"\"
            : @"\" + _currentDirectoryPath;
    }

    /// <summary>
    /// Host callbacks. Every call site uses ?.Invoke, so a callback that is not assigned is simply
    /// skipped.
    /// </summary>
    public Action<List<RemoteBrowserItem>> StartDownload;
    public Action<string> OpenFolderPath;
    public Action<RemoteBrowserItem> OpenFilePath;
    public Action ClearQueue;
}
