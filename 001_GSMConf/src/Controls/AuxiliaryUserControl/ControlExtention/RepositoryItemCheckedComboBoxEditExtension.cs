/*
 * Binds a checked combo box repository item to a data source whose items must expose name and id
 * members.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GSMConf.Controls.AuxiliaryUserControl.ControlExtention
{
    public static class RepositoryItemCheckedComboBoxEditExtension
    {
        public static void InitRepository(this RepositoryItemCheckedComboBoxEdit lu, IEnumerable<object> dataSource)
        {
            InitRepositoryLookUp(ref lu, dataSource);
        }

        private static void InitRepositoryLookUp(ref RepositoryItemCheckedComboBoxEdit lu, IEnumerable<object> dataSource)
        {
            if (dataSource != null)
            {
                // Sizes the drop-down to every item, plus one row when a select-all caption is
                // set, so 4 items with a caption give 5. A null source leaves DropDownRows
                // unchanged.
                var countRow = dataSource.Count();
                if (!string.IsNullOrWhiteSpace(lu.SelectAllItemCaption))
                    countRow++;
                lu.DropDownRows = countRow;
            }
            lu.DisplayMember = "name";
            lu.ValueMember = "id";
            lu.DataSource = dataSource;
        }
    }
}
