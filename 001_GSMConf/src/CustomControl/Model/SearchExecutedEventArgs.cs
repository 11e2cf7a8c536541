/*
 * Event data that carries a search query string, set in the constructor and read-only after that.
 */
using System;

namespace GSMConf.CustomControl.Model
{
    public class SearchExecutedEventArgs : EventArgs
    {
        public string Query { get; }

        public SearchExecutedEventArgs(string query)
        {
            Query = query;
        }
    }
}
