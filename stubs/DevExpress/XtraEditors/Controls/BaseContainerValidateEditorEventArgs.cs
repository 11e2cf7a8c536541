// Stand-in for DevExpress (not served by any registry): the value a grid or vertical grid editor is about to post; the
// handler may refuse it (Valid = false, with ErrorText) or replace it.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public bool Valid { get; set; } = true;

        public string ErrorText { get; set; } = string.Empty;
    }
}
