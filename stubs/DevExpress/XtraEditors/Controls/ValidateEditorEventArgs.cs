// Stand-in for DevExpress (not served by any registry): the events a container of editors (a grid,
// a vertical grid) raises to validate a value typed in a cell, and to say what to do with an
// invalid one.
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

        // The value typed; a handler may replace it.
        public object Value { get; set; }

        public bool Valid { get; set; } = true;

        public string ErrorText { get; set; }
    }

    public enum ExceptionMode
    {
        Default,
        DisplayError,
        ThrowException,
        NoAction,
        Ignore
    }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(Exception exception, string errorText, object value)
        {
            Exception = exception;
            ErrorText = errorText;
            Value = value;
        }

        public Exception Exception { get; }

        public string ErrorText { get; set; }

        public object Value { get; }

        public string WindowCaption { get; set; } = string.Empty;

        public ExceptionMode ExceptionMode { get; set; }
    }
}
