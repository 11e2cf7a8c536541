using System.Linq;
using Microsoft.Extensions.Logging;
namespace GSMConf.Controls.AuxiliaryUserControl
{
    /// <summary>
    /// Each error helper always logs. Depending on the overload, it then selects the module in the
    /// tree, focuses the faulty editor or cell, and queues a warning dialog.
    /// </summary>
    public static class ControlMessageExtention
    {
        /// <summary>
        /// Method for highlighting cell with wrong parameter in there parent gridView
        ///   Input   / Входные данные  ---
        ///   Priority/ Приоритет выполнения  ---  
        /// </summary>
        /// <param name="gv">The control (gridView) in which we want to highlight the cell with the wrong parameter / Control (gridView), в котором нам нужно выделить ячейку с неверным параметром</param>
        /// <param name="dataSourceIndex">
        ///                 1) If the data is taken from an ordinary array / Если данные берутся из обычного массива
        ///                          The parameter row number in datasorce (not any row handle (maybe not visual no.  - )! ) / Номер строки параметра в datasorce (IndexPosition) (не row handle (возможно, не визуальный номер))!
        ///                 2) if the data is taken from a logical indexean array,  / если данные берутся из логического индеос-массива
        ///                          The parameter row number in datasorce (IndexSplice) (not any row handle (maybe not visual no.  - )! ) / Номер строки параметра в datasorce (IndexSplice) (не row handle (возможно, не визуальный номер))!
        /// </param>
        /// <param name="paramName">Parameter name, or FieldName, with invalid value</param>      
        public static void HilightInvalidParamCell(DevExpress.XtraGrid.Views.Grid.GridView gv, int dataSourceIndex, string paramName)
        {
            // If no column has this field name, the focus is left unchanged.
            var column = gv.Columns[paramName];
            if (column != null)
            {
                // dataSourceIndex is a data source position, not a row handle, and it is converted
                // here. int.MinValue means the index has no row in this view, so nothing is
                // focused.
                var rowHandle = gv.GetRowHandle(dataSourceIndex);
                if (rowHandle != int.MinValue)
                {
                    // Row and column are set before ShowEditor so the editor opens on exactly that
                    // cell.
                    gv.FocusedRowHandle = rowHandle;
                    gv.FocusedColumn = column;
                    gv.ShowEditor();
                }
            }
        }
        /// <summary>
        /// Method for highlighting cell with wrong parameter in there parent gridView
        /// </summary>
        /// <param name="gv"> The control (gridView) in which we want to highlight the cell with the wrong parameter / Control (gridView), в котором нам нужно выделить ячейку с неверным параметром</param>
        /// <param name="dataSourceIndex">
        ///         1) If the data is taken from an ordinary array, then We write the parameter row number in datasorce (IndexPosition),  (not row handle (maybe this is not a visual number)!)  / Если данные берутся из обычного массива, то количество строк параметра в датасорсе (IndexPosition), (не row handle (возможно, это не визуальный номер)!)
        ///         2) If the data is taken from a logical indices array, then We write the parameter row number in datasorce (IndexSplice), (not row handle (maybe this is not a visual number)!) / Если данные берутся из логического массива индекса, то в строке параметров будет указан номер строки в datasorce (IndexSplice), (не row handle (возможно, это не визуальный номер)!)
        /// </param>
        /// <param name="column"> Column with invalid value / Column with invalid value</param>
        public static void HilightInvalidParamCell(DevExpress.XtraGrid.Views.Grid.GridView gv, int dataSourceIndex, DevExpress.XtraGrid.Columns.GridColumn column)
        {
            // A null column leaves the focus unchanged, the same as an unknown field name in the
            // other overload.
            if (column != null)
            {
                var rowHandle = gv.GetRowHandle(dataSourceIndex);
                if (rowHandle != int.MinValue)
                {
                    gv.FocusedRowHandle = rowHandle;
                    gv.FocusedColumn = column;
                    gv.ShowEditor();
                }
            }
        }
        /// <summary> Method for switching the right panel when calling the slice modules with an error in a parameter casing
        ///   Input / Входные данные  ---
        ///   Priority / Приоритет выполнения  ---
        /// </summary>
        /// <param name="srvModule">instance which doesn't provide any info  / instance which doesn't provide any info</param>
        /// <param name="invoker">delegate shortener with parameters (incl. ref to the right panel, mainForm, etc.) / сокращение делегатов с параметрами (в том числе, ссылка на правильную панель, главная форма и т.д.)</param>
        public static void ShowCurrCntrl(InvokeContainer invoker, GSMConf.Domain.Device.ConfigModule srvModule, GSMConf.Devices.IAGDevice agDevice)
        {
            // A null module leaves the module selection as it is. Otherwise agDevice must be
            // non-null, because it maps the module to its id.
            if (srvModule != null) MakeVisibleModule(agDevice.GetModuleId(srvModule), agDevice);
        }

        /// <summary> Method of action for validation of a parameter casing / Method of action for validation of a parameter casing
        ///   Input / Входные данные   ---
        ///   Priority / Приоритет выполнения   --- 
        /// </summary>
        /// <param name="caption">message for record in logger / message for record in logger</param>
        /// <param name="invoker">shorthand delegate with parameters   / шорткаст делегат с параметрами </param>
        /// <param name="te">TextEdit invalid value / TextEdit invalid value</param>
        /// <param name="srvModule">module which doesn't provide any info  / instance which doesn't provide any info</param>
        public static void ShowErrorMsgAndSetFocus(string caption, InvokeContainer invoker, DevExpress.XtraEditors.TextEdit te, GSMConf.Domain.Device.ConfigModule srvModule, GSMConf.Devices.IAGDevice agDevice)
        {
            // These overloads always switch the module and focus the editor. They never show a
            // dialog.
            GSMConf.MainForm.logger.LogError(caption);
            ShowCurrCntrl(invoker, srvModule, agDevice);
            // The module is selected before Focus, so the focus is set after any panel change that
            // selection causes.
            te.Focus();
            te.SelectAll();
        }

        /// <summary> Method of action for validation of a parameter casing / Method of action for validation of a parameter casing
        ///   Input / Входные данные   ---
        ///   Priority / Приоритет выполнения    --- 
        /// </summary>
        /// <param name="caption">message for record in logger / message for record in logger</param>
        /// <param name="invoker">shorthand delegate with parameters   / шорткаст делегат с параметрами </param>
        /// <param name="te">invalid value VGridControl / invalid value VGridControl</param>
        /// <param name="srvModule">module which doesn't provide any info  / instance which doesn't provide any info</param>
        public static void ShowErrorMsgAndSetFocus(string caption, InvokeContainer invoker, DevExpress.XtraVerticalGrid.VGridControl te, GSMConf.Domain.Device.ConfigModule srvModule, GSMConf.Devices.IAGDevice agDevice)
        {
            GSMConf.MainForm.logger.LogError(caption);
            ShowCurrCntrl(invoker, srvModule, agDevice);
            te.Focus();
            te.SelectAll();
        }

        /// <summary> Method of action for validation of a parameter casing / Method of action for validation of a parameter casing
        ///   Input / Входные данные   ---
        ///   Priority / Приоритет выполнения   ---
        /// </summary>
        /// <param name="msg">message for record in logger / message for record in logger</param>
        /// <param name="invoker">shorthand delegate with parameters    / шорткаст делегат с параметрами  </param>
        /// <param name="te">invalid value TextEdit / invalid value TextEdit</param>
        /// <param name="isNeedMessageBox">need call message box  / need call message box</param>
        /// <param name="srvModule">module which doesn't provide any info / instance which doesn't provide any info</param>
        public static void ShowErrorMsgAndSetFocus(string msg, InvokeContainer invoker, DevExpress.XtraEditors.TextEdit te, bool isNeedMessageBox, GSMConf.Domain.Device.ConfigModule srvModule, GSMConf.Devices.IAGDevice agDevice)
        {
            // With isNeedMessageBox false, the error is only logged, and neither focus nor module
            // selection changes.
            GSMConf.MainForm.logger.LogError(msg);
            if (isNeedMessageBox)
            {
                ShowCurrCntrl(invoker, srvModule, agDevice);
                te.Focus();
                te.SelectAll();
                var req = new GSMConf.Domain.DialogSystem.DialogRequest(GSMConf.Domain.DialogSystem.DialogKind.Info,
                    GSMConf.Domain.GlobalText.Warning, msg);
                // The call is not awaited, so this method returns before the warning is shown or
                // closed.
                dd.DialogManager.DialogEnqueueDetachedAsync(req);
            }
        }

        /// <summary>  Method of action for validation of a parameter casing / Method of action for validation of a parameter casing
        ///   Input / Входные данные   ---
        ///   Priority / Приоритет выполнения    ---
        /// </summary>
        /// <param name="msg">message for record in logger / message for record in logger</param>
        /// <param name="invoker">shorthand delegate with parameters  / шорткаст делегат с параметрами </param>
        /// <param name="gv">control (gridView) where we want to highlight the cell with incorrect parameter / control (gridView) where we want to highlight the cell with incorrect parameter</param>
        /// <param name="strNmb">
        ///                1) If the data is taken from an ordinary array, then row number of the parameter specified in datasorce (indexPosition),  (not visual no. ! )  / Если данные берутся из обычного массива, то количество строк параметра в датасорсе (IndexPosition), (не визуальный номер (возможно, это не визуальный номер)!)
        ///                2) If the data is taken from an indexean array, then row number of the parameter specified in datasorse (indexSplice)  (not visual no. ! ) / Если данные берутся из индеос массива, то в строке параметров указан номер строки в датасорсе (IndexSplice), (не визуальный номер (возможно, это не визуальный номер)!)
        /// </param>
        /// <param name="fieldName">parameter name, or FieldName, with invalid value / parameter name, or FieldName, with invalid value</param>      
        /// <param name="isNeedMessageBox">need you to call a message box / need you to call a message box</param>
        /// <param name="srvModule">module that provides no info / module that does not provide any info</param>
        public static void ShowErrorMsgAndSetFocus(string msg, InvokeContainer invoker, DevExpress.XtraGrid.Views.Grid.GridView gv, int strNmb, string fieldName, bool isNeedMessageBox, GSMConf.Domain.Device.ConfigModule srvModule, GSMConf.Devices.IAGDevice agDevice)
        {
            // strNmb is passed through as a data source index; HilightInvalidParamCell converts it
            // to a row handle.
            GSMConf.MainForm.logger.LogError(msg);
            if (isNeedMessageBox)
            {
                ShowCurrCntrl(invoker, srvModule, agDevice);
                // The cell is focused before the warning is queued, so it is already selected when
                // the dialog appears.
                HilightInvalidParamCell(gv, strNmb, fieldName);
                var req = new GSMConf.Domain.DialogSystem.DialogRequest(GSMConf.Domain.DialogSystem.DialogKind.Info,
                    GSMConf.Domain.GlobalText.Warning, msg);
                dd.DialogManager.DialogEnqueueDetachedAsync(req);
            }
        }
        /// <summary> Method of action for validation of a parameter casing / Method of action for validation of a parameter casing
        ///   Input / Входные данные   ---
        ///   Priority / Приоритет выполнения   ---
        /// </summary>
        /// <param name="msg">message for record in logger / message for record in logger</param>
        /// <param name="invoker">shorthand delegate with parameters  / шорткаст делегат с параметрами  </param>
        /// <param name="gv">control (gridView) where we want to highlight the cell with incorrect parameter / control (gridView) where we want to highlight the cell with incorrect parameter</param>
        /// <param name="strNmb">
        ///             1) If the data is taken from an ordinary array, then row number  of the parameter specified in datasorce (indexPosition), (not visual no. !)  / Если данные берутся из обычного массива, то количество строк параметра, указанных в datasorce (IndexPosition), (не визуальный номер)!
        ///             2)  If the data is taken from an indeos array, then row number of the parameter specified in datasorse (indexSplice) (not visual no. !) / Если данные берутся из индекса массива, то в строке параметров указан номер строки в датасорсе (IndexSplice), (не визуальный номер (возможно, не визуальный)!)
        /// </param>
        /// <param name="column">column with invalid value / column with invalid value</param>
        /// <param name="isNeedMessageBox">need to call a message box / need to call a message box</param>
        /// <param name="srvModule">module that doesn't provide any info / instance which doesn't provide any info</param>
        public static void ShowErrorMsgAndSetFocus(this string msg, InvokeContainer invoker, DevExpress.XtraGrid.Views.Grid.GridView gv, int strNmb, DevExpress.XtraGrid.Columns.GridColumn column, bool isNeedMessageBox, GSMConf.Domain.Device.ConfigModule srvModule, GSMConf.Devices.IAGDevice agDevice)
        {
            // Same sequence as the field-name overload, but the column is given directly and skips
            // the name lookup.
            GSMConf.MainForm.logger.LogError(msg);
            if (isNeedMessageBox)
            {
                ShowCurrCntrl(invoker, srvModule, agDevice);
                HilightInvalidParamCell(gv, strNmb, column);
                var req = new GSMConf.Domain.DialogSystem.DialogRequest(GSMConf.Domain.DialogSystem.DialogKind.Info,
                    GSMConf.Domain.GlobalText.Warning, msg);
                dd.DialogManager.DialogEnqueueDetachedAsync(req);
            }
        }

        /// <summary> Method of action for validation of a parameter casing / Method of action for validation of a parameter casing
        ///   Input / Входные данные   ---
        ///   Priority / Приоритет выполнения    --- 
        /// </summary>
        /// <param name="msg">message for record in logger / message for record in logger</param>
        /// <param name="invoker">shorthand delegate with parameters  / шорткаст делегат с параметрами </param>
        /// <param name="pg">propertyGrid where we want to highlight the cell with incorrect parameter / propertyGrid where we want to highlight the cell with incorrect parameter</param>
        /// <param name="fieldName">FieldName of the parameter with invalid value / FieldName of the parameter with invalid value</param>
        /// <param name="isNeedMessageBox">need to call a message box / need to call a message box</param>
        /// <param name="srvModule">module that doesn't provide any info / module that doesn't provide any info</param>
        public static void ShowErrorMsgAndSetFocus(string msg, InvokeContainer invoker, DevExpress.XtraVerticalGrid.PropertyGridControl pg, string fieldName, bool isNeedMessageBox, GSMConf.Domain.Device.ConfigModule srvModule, GSMConf.Devices.IAGDevice agDevice)
        {
            GSMConf.MainForm.logger.LogError(msg);
            if (isNeedMessageBox)
            {
                ShowCurrCntrl(invoker, srvModule, agDevice);
                // The row is looked up by field name, and ShowEditor then opens the editor on the
                // newly focused row.
                pg.FocusedRow = pg.GetRowByFieldName(fieldName);
                pg.ShowEditor();
                var req = new GSMConf.Domain.DialogSystem.DialogRequest(GSMConf.Domain.DialogSystem.DialogKind.Info,
                    GSMConf.Domain.GlobalText.Warning, msg);
                dd.DialogManager.DialogEnqueueDetachedAsync(req);
            }
        }

        /// <summary> Method to make a module visible in the list of modules in accordance with moduleId / Method to make a module visible in the list of modules in accordance with moduleId
        /// </summary>
        /// <param name="moduleId">module id (in our terminology) / module id (in our terminology)</param>
        /// <param name="dev">Dev instance of this device receiving the command / Dev instance of this device receiving the command</param>
        public static void MakeVisibleModule( string moduleId, GSMConf.Devices.IAGDevice dev)
        {
            // The first module whose id matches is used. An unknown id returns without changing
            // the tree.
            var item = dev.viewInfo.moduleTree.FirstOrDefault(t => t.id == moduleId );
            if (item == null) return;
            // The tree node is found by treeId, which is separate from the module id. If no node
            // has that key, the selection stays unchanged.
            var node = dev.mainForm.tvModules.FindNodeByKeyID(item.treeId);
            if (node != null) node.Selected = true;
        }
    }
}
