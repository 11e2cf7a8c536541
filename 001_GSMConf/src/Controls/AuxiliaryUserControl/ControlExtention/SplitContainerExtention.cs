using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Extensions.Logging;

namespace GSMConf.Controls.AuxiliaryUserControl.ControlExtention
{
    public static class SplitContainerExtention
    {
        /// <summary>
        /// Has the EventHandler signature so it can be attached to a control event. The sender must
        /// be a BaseControl, and only its direct children are adjusted. Any exception, including a
        /// failed cast of the sender, is logged at debug level and swallowed.
        /// </summary>
        public static void AutoSizeSplitter(object sender, EventArgs e)
        {
            try
            {
                if ((sender as BaseControl)!.Visible)
                {
                    var eachControl = (sender as BaseControl).Controls;
                    foreach (var eachControl1 in (sender as BaseControl).Controls)
                    {


                        if (eachControl1 is SplitContainer               //для контейнеров, привязанных к вкладкам - устанавливается ширина верхней панели так, чтобы можно было увидеть нижнюю так и не потеряв ширину верхнего окошка
                            && ((eachControl1 as SplitContainer)!.Orientation == Orientation.Horizontal))
                        {
                            (eachControl1 as SplitContainer)!.SplitterDistance = (eachControl1 as SplitContainer)!.Panel1.PreferredSize.Height;
                            (eachControl1 as SplitContainer)!.IsSplitterFixed = true;
                        }
                        // In this branch Horizontal false means the panels are stacked. The
                        // splitter is moved only when the top panel reports a positive preferred
                        // height, so an empty top panel is not collapsed to zero.
                        if (eachControl1 is SplitContainerControl //для контейнеров, не привязанных к вкладкам - устанавливается ширина верхней панели так, чтобы можно было увидеть нижнюю так и не потеряв ширину верхнего окошка
                            && (!((eachControl1 as SplitContainerControl)!.Horizontal)))
                            if ((eachControl1 as SplitContainerControl).Panel1.PreferredSize.Height > 0)
                            {
                                (eachControl1 as SplitContainerControl)!.SplitterPosition = (eachControl1 as SplitContainerControl).Panel1.PreferredSize.Height;
                                (eachControl1 as SplitContainerControl)!.IsSplitterFixed = true;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the layout stays as it was; the error is only written to the debug
                // log.
                MainForm.logger.LogDebug(ex, "Exception in BaseControl.AutoSizeSplitter");
            }
        }
    }
}
