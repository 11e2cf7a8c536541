// Stand-in for DevExpress (not served by any registry): a value a grid or vertical grid refused; ExceptionMode says what
// happens next.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value)
        {
            ErrorText = errorText;
            Value = value;
        }

        public string ErrorText { get; set; }

        public object Value { get; }

        public string WindowCaption { get; set; } = string.Empty;

        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }
}
