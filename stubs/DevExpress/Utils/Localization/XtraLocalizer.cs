// Stand-in for DevExpress (not served by any registry): the hook through which a program replaces
// the texts the controls show (such as the message box button texts).
using System;

namespace DevExpress.Utils.Localization
{
    public static class XtraLocalizer
    {
        public static event EventHandler<QueryLocalizedStringEventArgs> QueryLocalizedString;

        // The text for a string id: the handlers' answer, else the default text.
        internal static string GetString(object stringId, string defaultText)
        {
            var e = new QueryLocalizedStringEventArgs(stringId, defaultText);
            QueryLocalizedString?.Invoke(null, e);
            return e.Value;
        }

        public class QueryLocalizedStringEventArgs : EventArgs
        {
            public QueryLocalizedStringEventArgs(object stringId, string value)
            {
                StringID = stringId;
                Value = value;
            }

            public object StringID { get; }

            public string Value { get; set; }
        }
    }
}
