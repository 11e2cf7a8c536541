// Stand-in for DevExpress (not served by any registry): the vertical grid: each item of the data source is a record
// shown as a column of values, each row shows one field of the records.
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraGrid.Data;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridControl : VGridControlBase
    {
        private object dataSource;
        private string dataMember = string.Empty;
        private IList list;
        private IBindingList boundList;

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                RefreshDataSource();
            }
        }

        public string DataMember
        {
            get => dataMember;
            set
            {
                dataMember = value ?? string.Empty;
                RefreshDataSource();
            }
        }

        public override int RecordCount => list?.Count ?? 0;

        protected override object GetRecordObject(int recordIndex) =>
            list != null && recordIndex >= 0 && recordIndex < list.Count ? list[recordIndex] : null;

        /// <summary>Reads the records again from the data source and shows them.</summary>
        public override void RefreshDataSource()
        {
            if (boundList != null)
                boundList.ListChanged -= OnListChanged;
            list = ListSourceAccess.ResolveList(dataSource, dataMember);
            boundList = list as IBindingList;
            if (boundList != null)
                boundList.ListChanged += OnListChanged;
            LayoutDisplay();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
                InvalidateData();
            else
                LayoutDisplay();
        }
    }
}
