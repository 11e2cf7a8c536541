// Stand-in for DevExpress (not served by any registry): the settings of a vertical grid row cell: caption, the field it
// is bound to, its editor; Value reads and writes the cell of the focused record.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        private string caption = string.Empty;
        private string fieldName = string.Empty;
        private RepositoryItem rowEdit;
        private object unboundValue;

        public RowProperties()
        {
        }

        public BaseRow Row { get; internal set; }

        public string Caption
        {
            get => caption;
            set
            {
                caption = value ?? string.Empty;
                Changed();
            }
        }

        /// <summary>The caption shown: the caption, else the field name.</summary>
        internal string GetCaption() => string.IsNullOrEmpty(caption) ? fieldName : caption;

        public string FieldName
        {
            get => fieldName;
            set
            {
                fieldName = value ?? string.Empty;
                Changed();
            }
        }

        public RepositoryItem RowEdit
        {
            get => rowEdit;
            set
            {
                rowEdit = value;
                Changed();
            }
        }

        // Never null, like the caption: a null set gives the empty text.
        public string ToolTip { get => toolTip; set => toolTip = value ?? string.Empty; }

        private string toolTip = string.Empty;

        public bool ReadOnly { get; set; }

        public bool AllowEdit { get; set; } = true;

        public bool ShowCaption { get; set; } = true;

        public Type UnboundDataType { get; set; }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public RowPropertiesImageOptions ImageOptions { get; } = new RowPropertiesImageOptions();

        public RowPropertiesOptionsFilter OptionsFilter { get; } = new RowPropertiesOptionsFilter();

        internal bool IsBound => !string.IsNullOrEmpty(fieldName) && UnboundDataType == null;

        /// <summary>The cell value of the focused record; an unbound row keeps its own value.</summary>
        public object Value
        {
            get
            {
                var grid = Row?.Grid;
                if (!IsBound || grid == null)
                    return unboundValue;
                return grid.GetCellValue(this, grid.FocusedRecord);
            }
            set
            {
                var grid = Row?.Grid;
                if (!IsBound || grid == null)
                {
                    unboundValue = value;
                    grid?.InvalidateRow(Row);
                    return;
                }
                grid.SetCellValue(this, grid.FocusedRecord, value);
            }
        }

        internal object UnboundValue
        {
            get => unboundValue;
            set => unboundValue = value;
        }

        private void Changed() => Row?.Grid?.OnRowsChanged();
    }
}
