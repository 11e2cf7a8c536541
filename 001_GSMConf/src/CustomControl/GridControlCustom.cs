/*
 * While IsCloseEditorWhenScrolling is on and the main view is a GridView, each mouse-wheel event
 * moves this grid's top visible row by exactly one row instead of the default scroll.
 */
using DevExpress.XtraGrid;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GSMConf.CustomControl
{
    public class GridControlCustom : GridControl
    {
        public GridControlCustom()
        {
            this.MouseWheel += ActionMouseWheel;
        }

        [Browsable(true)]
        [Category("Behavior")]
        [Description("Закрывать скролл контекстного меню ячеек, при скролле таблицы")]
        [DefaultValue(true)]
        public bool IsCloseEditorWhenScrolling { get; set; } = true;


        private void ActionMouseWheel(Object sender, MouseEventArgs e)
        {
            if (!IsCloseEditorWhenScrolling)
                return;

            if (MainView is DevExpress.XtraGrid.Views.Grid.GridView gridView)
            {
                // Only the sign of Delta is used: 120 and 360 both scroll one row up, and the row
                // index is clamped at 0.
                int scrollAmount = e.Delta > 0 ? -1 : 1;
                gridView.TopRowIndex = Math.Max(0, gridView.TopRowIndex + scrollAmount);

                // Marking the wheel event as handled keeps the default scroll from running on top
                // of this one.
                if (e is HandledMouseEventArgs handledArgs)
                    handledArgs.Handled = true;
            }
        }

    }
}
