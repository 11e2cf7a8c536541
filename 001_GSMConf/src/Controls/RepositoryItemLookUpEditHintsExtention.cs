/*
 * Configures a hinted DevExpress lookup repository item to list items by "name" and store "id",
 * with an optional tooltip handler, AutoSearch filter condition and button removal. The extension
 * overload forwards to the ref overload with isGuessColumns left true. The generic overload turns
 * LueDataType<T> items into an object array, optionally led by an empty item, and forwards the
 * same way. Every configured item also selects the editor text on entry.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using GSMConf.Domain;
using LookUpEditWithHints;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GSMConf.Controls
{
    public static class RepositoryItemLookUpEditHintsExtention
    {
        public static void InitRepositoryLookUp(ref RepositoryItemLookUpEditHints lu,
            IEnumerable<object> dataSource,
            BeforeShowHintEventHandler BeforeShowingTooltip = null,
            EventHandler EditValueChanged = null,
            SearchMode searchMode = SearchMode.AutoComplete,
            bool withoutButtons = false,
            DevExpress.Data.Filtering.FilterCondition? filterCondition = null,
            bool isGuessColumns = true
        )
        {
            lu.AutoHeight = true;
            // Without isGuessColumns the columns stay as the designer set them.
            if (isGuessColumns && lu.Columns.Count() <= 0)
            {
                lu.Columns.AddRange(new LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "modes")});
            }
            // The combo button is added even when withoutButtons is set, because that flag clears
            // all buttons only at the end.
            if (lu.Buttons.Count() <= 0)
            {
                lu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            }
            if (dataSource != null)
            {
                // There is no cap here, unlike the plain LookUpEdit setup, and the footer is
                // always off. For example, 20 items give a 20-row drop-down.
                int dataCount = dataSource.Count();
                lu.DropDownRows = dataCount;
                lu.ShowFooter = false;
            }

            lu.ShowHeader = false;
            lu.SearchMode = searchMode;
            lu.PopupSizeable = true;
            lu.PopupWidthMode = PopupWidthMode.ContentWidth;
            lu.BestFitMode = BestFitMode.BestFitResizePopup;
            lu.DisplayMember = "name";
            lu.ValueMember = "id";
            lu.DataSource = dataSource;
            // Handlers, including Lu_Enter below, are added on every call, so initialising the
            // same item repeatedly stacks them.
            lu.EditValueChanged += EditValueChanged;
            lu.ShowNullValuePromptWhenFocused = true;
            lu.ShowPopupShadow = false;

            lu.Enter += Lu_Enter;
            if (BeforeShowingTooltip != null)
                lu.BeforeShowingTooltip += BeforeShowingTooltip;

            // The filter condition applies only in AutoSearch mode. On each search it sets Or
            // parsing of the typed words together with the given condition, and in any other mode
            // it is ignored.
            if(searchMode == SearchMode.AutoSearch && filterCondition != null)
            {
                lu.AutoSearch += (s, e) =>
                {
                    e.SetParameters(DevExpress.Data.Filtering.FindPanelParserKind.Or, (DevExpress.Data.Filtering.FilterCondition)filterCondition);
                };
            }

            // Removing buttons after they were ensured above leaves the editor with none, whatever
            // the designer had set.
            if (withoutButtons == true)
            {
                lu.Buttons.Clear();
            }
        }

        public static void InitRepositoryLookUp(this RepositoryItemLookUpEditHints lu,
            IEnumerable<object> dataSource,
            BeforeShowHintEventHandler BeforeShowingTooltip = null,
            EventHandler EditValueChanged = null,
            SearchMode searchMode = SearchMode.AutoComplete,
            bool withoutButtons = false,
            DevExpress.Data.Filtering.FilterCondition? filterCondition = null
        )
        {
            InitRepositoryLookUp(ref lu, dataSource, BeforeShowingTooltip, EditValueChanged, searchMode, withoutButtons, filterCondition);
        }

        /// <summary>
        /// For a list of enum items: initItemEmpty puts an empty entry first, so that the value can
        /// be cleared.
        /// </summary>
        public static void InitRepositoryLookUp<T>(ref RepositoryItemLookUpEditHints lu,
            IEnumerable<LueDataType<T>> dataSource,
            bool initItemEmpty,
            BeforeShowHintEventHandler BeforeShowingTooltip = null,
            EventHandler EditValueChanged = null,
            SearchMode searchMode = SearchMode.AutoComplete,
            bool withoutButtons = false
        )
        {
            // The empty entry has the value default(T) and empty text. ToArray fixes the sequence,
            // so counting and the data source both see the same items.
            var items = initItemEmpty ? new[] { new LueDataType<T>(default, string.Empty) }.Concat(dataSource) : dataSource;
            InitRepositoryLookUp(ref lu, items.Cast<object>().ToArray(), BeforeShowingTooltip, EditValueChanged, searchMode, withoutButtons);
        }

        /// <summary>
        /// Selects the whole text when the editor gets focus, so that typing replaces the current
        /// value.
        /// </summary>
        private static void Lu_Enter(object sender, EventArgs e)
        {
            (sender as LookUpEdit).SelectAll();
        }
    }
}
