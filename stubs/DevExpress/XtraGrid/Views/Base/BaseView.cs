// Stand-in for DevExpress (not served by any registry): the base of the views a GridControl shows.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int initCount;
        private int updateCount;

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value)
                    return;
                var prev = gridControl;
                gridControl = value;
                OnGridControlChanged(prev);
            }
        }

        protected virtual void OnGridControlChanged(GridControl prevControl)
        {
            if (prevControl != null && prevControl.MainView == this)
                prevControl.MainView = null;
            if (gridControl != null)
                gridControl.RegisterView(this);
        }

        public string Name { get; set; } = string.Empty;

        public object Tag { get; set; }

        public BorderStyles BorderStyle { get; set; }

        public UserLookAndFeel LookAndFeel => gridControl?.LookAndFeel ?? UserLookAndFeel.Default;

        /// <summary>The rows' source: the grid control's data source.</summary>
        public object DataSource => gridControl?.DataSource;

        public bool IsFocusedView => gridControl != null && gridControl.FocusedView == this;

        protected bool IsInitializing => initCount > 0;

        protected bool IsUpdating => updateCount > 0 || initCount > 0;

        public void BeginInit() => initCount++;

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
                OnEndInit();
        }

        protected virtual void OnEndInit()
        {
            RefreshData();
        }

        public virtual void BeginUpdate() => updateCount++;

        public virtual void EndUpdate()
        {
            if (updateCount > 0 && --updateCount == 0)
                LayoutChanged();
        }

        public void BeginDataUpdate() => BeginUpdate();

        public void EndDataUpdate()
        {
            if (updateCount > 0 && --updateCount == 0)
                RefreshData();
        }

        /// <summary>Reads the rows again from the data source and shows them.</summary>
        public abstract void RefreshData();

        /// <summary>Shows the view again after its columns or settings changed.</summary>
        public abstract void LayoutChanged();

        public virtual void Invalidate() => gridControl?.Invalidate(true);

        public void Focus() => gridControl?.Focus();

        public event EventHandler DoubleClick;

        public event EventHandler Click;

        public event MouseEventHandler MouseDown;

        public event MouseEventHandler MouseUp;

        public event MouseEventHandler MouseMove;

        public event KeyEventHandler KeyDown;

        public event KeyEventHandler KeyUp;

        public event KeyPressEventHandler KeyPress;

        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);

        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);

        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);

        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);

        internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);

        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);

        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);

        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);

        /// <summary>The grid control shows this view: it hands over its display.</summary>
        internal abstract void Attach(GridDisplay display);

        internal abstract void Detach();

        /// <summary>The hosted grid is pressed, before it moves its current cell.</summary>
        internal virtual void OnDisplayMouseDown(MouseEventArgs e)
        {
        }
    }
}
