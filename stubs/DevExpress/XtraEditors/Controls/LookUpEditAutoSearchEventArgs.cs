// Stand-in for DevExpress (not served by any registry): the event in which a look-up editor in
// AutoSearch mode asks how to match the typed text against its rows.
using System;
using System.Globalization;
using DevExpress.Data.Filtering;

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpEditAutoSearchEventArgs : EventArgs
    {
        public LookUpEditAutoSearchEventArgs(string text)
        {
            Text = text ?? string.Empty;
        }

        public string Text { get; }

        public FindPanelParserKind ParserKind { get; private set; } = FindPanelParserKind.And;

        public FilterCondition Condition { get; private set; } = FilterCondition.Contains;

        public void SetParameters(FindPanelParserKind parserKind, FilterCondition condition)
        {
            ParserKind = parserKind;
            Condition = condition;
        }

        // Whether a row's text matches the typed text under these parameters.
        internal bool Matches(string rowText)
        {
            rowText = rowText ?? string.Empty;
            if (Text.Trim().Length == 0)
                return true;
            if (ParserKind == FindPanelParserKind.Exact)
                return Match(rowText, Text.Trim());
            var words = Text.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            bool any = false, all = true;
            foreach (var w in words)
            {
                bool m = Match(rowText, w);
                any |= m;
                all &= m;
            }
            return ParserKind == FindPanelParserKind.Or ? any : all;
        }

        bool Match(string rowText, string word)
        {
            var compare = CultureInfo.CurrentCulture.CompareInfo;
            switch (Condition)
            {
                case FilterCondition.StartsWith:
                    return compare.IsPrefix(rowText, word, CompareOptions.IgnoreCase);
                case FilterCondition.Equals:
                    return string.Equals(rowText, word, StringComparison.CurrentCultureIgnoreCase);
                default:
                    return compare.IndexOf(rowText, word, CompareOptions.IgnoreCase) >= 0;
            }
        }
    }
}
