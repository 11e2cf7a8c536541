// Stand-in for DevExpress (not served by any registry): the grid control. It holds the data source,
// the views and the repository items, and shows its main view in a WinForms grid it hosts.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : EditorContainer, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        public const int NewItemRowHandle = int.MinValue + 1;

        private readonly GridDisplay display;
        private object dataSource;
        private string dataMember = string.Empty;
        private BaseView mainView;
        private int initCount;

        public GridControl()
        {
            display = new GridDisplay(this) { Dock = DockStyle.Fill };
            Controls.Add(display);
            Controls.Add(new Scrolling.VCrkScrollBar(this));
            ViewCollection = new BaseViewCollection(this);
            LevelTree = new GridLevelNode();
            RepositoryItems = new RepositoryItemCollection();
        }

        // Focus and context menus of the control belong to the grid it hosts.
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            display.Focus();
        }

        protected override void OnContextMenuChanged(EventArgs e)
        {
            base.OnContextMenuChanged(e);
            display.ContextMenu = ContextMenu;
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            display.ContextMenuStrip = ContextMenuStrip;
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (ReferenceEquals(dataSource, value))
                    return;
                dataSource = value;
                OnDataSourceChanged();
            }
        }

        public string DataMember
        {
            get => dataMember;
            set
            {
                dataMember = value ?? string.Empty;
                OnDataSourceChanged();
            }
        }

        public event EventHandler DataSourceChanged;

        private void OnDataSourceChanged()
        {
            if (initCount == 0)
                mainView?.RefreshData();
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The view the control shows.</summary>
        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value)
                    return;
                mainView?.Detach();
                mainView = value;
                if (mainView == null)
                    return;
                ViewCollection.Add(mainView);
                if (mainView.GridControl != this)
                    mainView.GridControl = this;
                mainView.Attach(display);
                if (initCount == 0)
                    mainView.RefreshData();
            }
        }

        internal void RegisterView(BaseView view)
        {
            ViewCollection.Add(view);
            if (mainView == null)
                MainView = view;
        }

        public BaseViewCollection ViewCollection { get; }

        public BaseViewCollection Views => ViewCollection;

        /// <summary>
        /// Always the main view here, unlike DevExpress, where a focused detail view is returned.
        /// </summary>
        public BaseView FocusedView => mainView;

        public BaseView DefaultView => mainView;

        /// <summary>
        /// The point is ignored and the main view always comes back; DevExpress gives the view
        /// under the point, which can be a detail view.
        /// </summary>
        public BaseView GetViewAt(Point point) => mainView;

        public GridLevelNode LevelTree { get; }

        public RepositoryItemCollection RepositoryItems { get; }


        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);

        /// <summary>The bar manager that shows the grid's context menus.</summary>
        public IDXMenuManager MenuManager { get; set; }

        public DefaultBoolean UseDirectXPaint { get; set; } = DefaultBoolean.Default;

        public bool UseEmbeddedNavigator { get; set; }

        /// <summary>Reads the rows again from the data source.</summary>
        public void RefreshDataSource() => mainView?.RefreshData();

        public void ForceInitialize()
        {
            if (initCount == 0)
                mainView?.RefreshData();
        }

        public void BeginUpdate() => mainView?.BeginUpdate();

        public void EndUpdate() => mainView?.EndUpdate();

        public void BeginInit() => initCount++;

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
                mainView?.RefreshData();
        }

        #region input from the hosted grid

        internal void RaiseMouseDownFromDisplay(MouseEventArgs e)
        {
            mainView?.OnDisplayMouseDown(e);
            OnMouseDown(e);
            if (!(e is DXMouseEventArgs dx && dx.Handled))
                mainView?.RaiseMouseDown(e);
        }

        internal void RaiseMouseUpFromDisplay(MouseEventArgs e)
        {
            OnMouseUp(e);
            if (!(e is DXMouseEventArgs dx && dx.Handled))
                mainView?.RaiseMouseUp(e);
        }

        internal void RaiseMouseMoveFromDisplay(MouseEventArgs e)
        {
            OnMouseMove(e);
            mainView?.RaiseMouseMove(e);
        }

        internal void RaiseMouseWheelFromDisplay(MouseEventArgs e) => OnMouseWheel(e);

        internal void RaiseMouseLeaveFromDisplay(EventArgs e) => OnMouseLeave(e);

        internal void RaiseMouseHoverFromDisplay(EventArgs e) => OnMouseHover(e);

        internal void RaiseDoubleClickFromDisplay(EventArgs e)
        {
            OnDoubleClick(e);
            mainView?.RaiseDoubleClick(e);
        }

        internal void RaiseClickFromDisplay(EventArgs e)
        {
            OnClick(e);
            mainView?.RaiseClick(e);
        }

        internal void RaiseKeyDownFromDisplay(KeyEventArgs e)
        {
            OnKeyDown(e);
            if (!e.Handled)
                mainView?.RaiseKeyDown(e);
        }

        internal void RaiseKeyPressFromDisplay(KeyPressEventArgs e)
        {
            OnKeyPress(e);
            if (!e.Handled)
                mainView?.RaiseKeyPress(e);
        }

        // Drags over the hosted grid are the grid control's.
        internal void RaiseDragEnterFromDisplay(DragEventArgs e) => OnDragEnter(e);

        internal void RaiseDragOverFromDisplay(DragEventArgs e) => OnDragOver(e);

        internal void RaiseDragDropFromDisplay(DragEventArgs e) => OnDragDrop(e);

        public override bool AllowDrop
        {
            get => base.AllowDrop;
            set
            {
                base.AllowDrop = value;
                display.AllowDrop = value;
            }
        }

        #endregion
    }
}
