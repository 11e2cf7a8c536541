/*
 * Configures a DevExpress LookUpEdit to list items by their "name" member and store their "id"
 * member, sizes the drop-down to the data, and can bind the edit value to a property of another
 * object. The extension overload passes its receiver to the ref overload, so both apply the same
 * settings.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace GSMConf.Controls
{
    public static class LookUpEditExtention
    {
        public static void InitLookUp(ref DevExpress.XtraEditors.LookUpEdit lu,
            IEnumerable<object> dataSource,
            EventHandler EditValueChanged = null,
            SearchMode search = SearchMode.AutoComplete,
            object parrent = null,
            string name = null)
        {
            lu.Properties.AutoHeight = false;
            // The single "name" column is added only when the editor has no columns, so columns
            // set in the designer or by an earlier call are kept.
            if (lu.Properties.Columns.Count() <= 0)
            {
                lu.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "modes")});
            }
            if (lu.Properties.Buttons.Count() <= 0)
            {
                lu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            }

            lu.Properties.DisplayMember = "name";
            if (dataSource != null)
            {
                int dataCount = dataSource.Count();
                // The drop-down shows at most 7 rows, with a footer once the list is longer. For
                // example, 12 items give 7 rows and a footer, while 4 items give 4 rows and no
                // footer. With a null dataSource, both settings keep their previous values.
                if (dataCount > 7)
                    lu.Properties.DropDownRows = 7;
                else
                    lu.Properties.DropDownRows = dataCount;

                if (dataCount > 7)
                    lu.Properties.ShowFooter = true;
                else
                    lu.Properties.ShowFooter = false;
            }

            lu.Properties.ShowHeader = false;
            lu.Properties.SearchMode = search;
            lu.Properties.PopupSizeable = true;
            lu.Properties.PopupWidthMode = PopupWidthMode.ContentWidth;
            lu.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            lu.Properties.ValueMember = "id";
            lu.Properties.DataSource = dataSource;
            // Each call adds the handler again, so initialising one editor twice with the same
            // handler makes it fire twice per change; a null handler adds nothing.
            lu.EditValueChanged += EditValueChanged;
            lu.Properties.ShowNullValuePromptWhenFocused = true;
            lu.Properties.ShowPopupShadow = false;

            //Установить привязку к свойству
            if (parrent != null && !string.IsNullOrEmpty(name))
                GSMConf.FormHelper.ControlHelper.SetDataSource(lu, parrent, name);
        }

        public static void InitLookUp(this DevExpress.XtraEditors.LookUpEdit lu,
            IEnumerable<object> dataSource,
            EventHandler EditValueChanged = null,
            SearchMode search = SearchMode.AutoComplete,
            object parrent = null,
            string name = null)
        {
            InitLookUp(ref lu, dataSource, EditValueChanged, search, parrent, name);
        }
    }
}
