// Stand-in for DevExpress (not served by any registry): a grid column, bound to a field of the
// view's rows by FieldName.
using System;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private string caption;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
        }

        public string Name { get; set; } = string.Empty;

        public string FieldName { get; set; } = string.Empty;

        public string FieldNameSortGroup { get; set; } = string.Empty;

        public string Caption
        {
            get => caption;
            set { caption = value; Changed(); }
        }

        /// <summary>The caption shown in the header: the caption, else the field name.</summary>
        public string GetCaption() => string.IsNullOrEmpty(caption) ? FieldName : caption;

        public string ToolTip { get; set; }

        public ColumnView View { get; internal set; }

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value)
                    return;
                visible = value;
                if (visible && visibleIndex < 0)
                    visibleIndex = View?.NextVisibleIndex() ?? 0;
                if (!visible)
                    visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                visible = visibleIndex >= 0;
                Changed();
            }
        }

        public int Width
        {
            get => width;
            set { width = Math.Max(value, MinWidth); Changed(); }
        }

        public int MinWidth { get; set; } = 20;

        public int MaxWidth { get; set; }

        public RepositoryItem ColumnEdit
        {
            get => columnEdit;
            set { columnEdit = value; Changed(); }
        }

        /// <summary>The editor the column's cells use: its own, else the default editor for the field's type.</summary>
        public RepositoryItem RealColumnEdit
        {
            get
            {
                if (columnEdit != null)
                    return columnEdit;
                var type = ColumnType;
                if ((Nullable.GetUnderlyingType(type) ?? type) == typeof(bool))
                    return defaultCheckEdit ??= new RepositoryItemCheckEdit();
                return defaultTextEdit ??= new RepositoryItemTextEdit();
            }
        }

        private RepositoryItem defaultTextEdit;
        private RepositoryItem defaultCheckEdit;

        /// <summary>The type of the bound field, from the view's rows.</summary>
        public Type ColumnType => View?.GetColumnType(this) ?? typeof(object);

        public ColumnSortOrder SortOrder
        {
            get => sortOrder;
            set
            {
                sortOrder = value;
                View?.OnColumnSortChanged(this);
            }
        }

        private ColumnSortOrder sortOrder = ColumnSortOrder.None;

        public ColumnSortMode SortMode { get; set; }

        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();

        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public FormatInfo GroupFormat { get; } = new FormatInfo();

        public object Tag { get; set; }

        private void Changed() => View?.OnColumnsChanged();

        public override string ToString() => GetCaption();
    }
}
