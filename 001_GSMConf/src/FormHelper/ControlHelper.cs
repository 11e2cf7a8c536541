using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace GSMConf.FormHelper
{
    public static class ControlHelper
    {
        /// <summary>
        /// The tool tip controller the settings pages share.
        /// </summary>
        public static ToolTipController ToolTipController { get; } = new ToolTipController();

        /// <summary>
        /// Binds the editor's value (EditValue of an editor, Checked of a check box, else Text)
        /// two-way to a property of dataSource; the property is written as soon as the value
        /// changes.
        /// </summary>
        public static void SetDataSource(this Control control, object dataSource, string dataMember, bool formattingEnabled = true)
        {
            string propertyName = control is BaseEdit ? nameof(BaseEdit.EditValue) : control is CheckBox ? nameof(CheckBox.Checked) : nameof(Control.Text);
            control.DataBindings.Clear();
            control.DataBindings.Add(propertyName, dataSource, dataMember, formattingEnabled, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Runs the action on the control and on every control inside it.
        /// </summary>
        public static void RecoursiveSetAction(Control control, Action<Control> action)
        {
            action(control);
            foreach (Control child in control.Controls)
            {
                RecoursiveSetAction(child, action);
            }
        }
    }
}
