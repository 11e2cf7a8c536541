/*
 * Search box that raises SearchExecuted once typing pauses for SearchDelay milliseconds and the
 * trimmed text differs from the last text raised. Each edit restarts a WinForms timer that ticks
 * on the UI thread. The tick stops the timer, so one pause yields at most one event.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using GSMConf.CustomControl.Model;
using GSMConf.Domain.MyExtention;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GSMConf.CustomControl
{
    public class SearchControlCustom : SearchControl
    {
        private Timer searchTimer = new Timer();
        private string lastSearchText = "";
        public SearchControlCustom()
        {
            // With no Client attached, the control filters nothing itself, and searching happens
            // only through SearchExecuted.
            this.Properties.Client = null;

            this.EditValueChanged += OnEditValueChanged;
            // This runs before any designer value is set, so it uses the default of 1000; the
            // current SearchDelay is applied again on each edit.
            searchTimer.Interval = SearchDelay;
            searchTimer.Tick += OnSearchTimerTick;
        }


        [Browsable(true)]
        [Category("Behavior")]
        [Description("Вызывается после задержки поиска (ScrollableControl.QuerySearchParameters работает только для поиска для ScrollableControl.Client)")]
        public event EventHandler<SearchExecutedEventArgs> SearchExecuted;

        /// <summary>
        /// Задержка перед поиском для эвента SearchExecuted
        /// </summary>
        [Browsable(true)]
        [Category("Behavior")]
        [Description("Задержка перед поиском для эвента SearchExecuted")]
        [DefaultValue(1000)]
        public int SearchDelay { get; set; } = 1000;


        private void OnEditValueChanged(object sender, EventArgs e)
        {
            searchTimer.Stop();
            // A zero or negative delay keeps the previous interval, because a Timer interval must
            // be positive.
            if (SearchDelay > 0)
                searchTimer.Interval = SearchDelay;
            searchTimer.Start();
        }

        private void OnSearchTimerTick(object sender, EventArgs e)
        {
            searchTimer.Stop();

            string currentSearchText = Text.Trim();
            if (currentSearchText != lastSearchText)
            {
                lastSearchText = currentSearchText;
                OnSearchExecuted(currentSearchText);
            }
        }

        protected virtual void OnSearchExecuted(string query)
        {
            SearchExecuted?.Invoke(this, new SearchExecutedEventArgs(query));
        }


    }
}
