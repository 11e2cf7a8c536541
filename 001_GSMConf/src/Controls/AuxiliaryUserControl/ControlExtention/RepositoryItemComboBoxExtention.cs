/*
 * Refills a combo box repository item with the given strings and sets its drop-down row count from
 * how many there are. A null sequence leaves the list empty and DropDownRows unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using GSMConf.Domain.Utility;

namespace GSMConf.Controls.AuxiliaryUserControl.ControlExtention;

public static class RepositoryItemComboBoxExtention
    {
        public static void FillingItems(this RepositoryItemComboBox riComboBox, IEnumerable<string> items)
        {
            riComboBox.Items.Clear();
            if (items is null) return;
            foreach (var item in items)
                riComboBox.Items.Add(item);
            // The sequence is enumerated again here for the count. The count is passed to
            // MathC.Clamp with bounds 3 and int.MaxValue, so an empty list still gets a value
            // computed from 0.
            riComboBox.DropDownRows = MathC.Clamp(items.Count(), 3, int.MaxValue);
        }
    }
