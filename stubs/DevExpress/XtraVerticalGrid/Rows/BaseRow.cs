// Stand-in for DevExpress (not served by any registry): a row of a vertical grid; its children follow it, indented.
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public abstract class BaseRow : Component
    {
        private bool visible = true;
        private bool expanded = true;
        private int height = -1;

        protected BaseRow()
        {
            ChildRows = new VGridRows(this);
        }

        public string Name { get; set; } = string.Empty;

        public object Tag { get; set; }

        /// <summary>The settings of the row's (first) cell: caption, bound field, editor.</summary>
        public RowProperties Properties => GetProperties();

        internal abstract RowProperties GetProperties();

        public VGridRows ChildRows { get; }

        public bool HasChildren => ChildRows.Count > 0;

        public BaseRow ParentRow { get; internal set; }

        public VGridControlBase Grid => OwnerRows?.Grid;

        internal VGridRows OwnerRows { get; set; }

        /// <summary>The row's position among its siblings.</summary>
        public int Index => OwnerRows?.IndexOf(this) ?? -1;

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                Grid?.OnRowsChanged();
            }
        }

        public bool Expanded
        {
            get => expanded;
            set
            {
                expanded = value;
                Grid?.OnRowsChanged();
            }
        }

        public DefaultBoolean AllowCollapse { get; set; } = DefaultBoolean.Default;

        public int Height
        {
            get => height;
            set
            {
                height = value;
                Grid?.OnRowsChanged();
            }
        }

        public bool Enabled
        {
            get => Properties.AllowEdit;
            set
            {
                Properties.AllowEdit = value;
                Grid?.InvalidateRow(this);
            }
        }

        public VGridOptionsRow OptionsRow { get; } = new VGridOptionsRow();

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        /// <summary>The appearance of the whole row, with its header and value cell parts.</summary>
        public RowAppearanceCollection Appearance => appearance ??= new RowAppearanceCollection(this);

        private RowAppearanceCollection appearance;

        public override string ToString() => Properties.Caption;
    }
}
