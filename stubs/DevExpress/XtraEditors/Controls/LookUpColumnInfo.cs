// Stand-in for DevExpress (not served by any registry): a column of a LookUpEdit's drop-down list.
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo()
        {
        }

        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption)
        {
            Width = width;
            FormatType = formatType;
            FormatString = formatString;
            Visible = visible;
            Alignment = alignment;
            SortOrder = sortOrder;
            AllowSort = allowSort;
        }

        public string FieldName { get; set; }

        public string Caption { get; set; }

        public int Width { get; set; } = 20;

        public FormatType FormatType { get; set; }

        public string FormatString { get; set; }

        public bool Visible { get; set; } = true;

        public HorzAlignment Alignment { get; set; }

        public ColumnSortOrder SortOrder { get; set; }

        public DefaultBoolean AllowSort { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName]
        {
            get
            {
                foreach (var c in this)
                    if (c.FieldName == fieldName)
                        return c;
                return null;
            }
        }

        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (var c in columns)
                Add(c);
        }
    }
}
