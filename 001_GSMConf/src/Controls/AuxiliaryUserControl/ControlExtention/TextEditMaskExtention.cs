/*
 * Puts regular-expression masks on DevExpress text editors and shows an input hint while the user
 * types. A key press starts one static timer whose callback, PrintToolTip, runs on a thread-pool
 * thread. It finds the editor's parent grid, picks a hint text and shows it through that control's
 * ToolTipController. An edit-value change disposes the timer, hides any shown hint and swaps in a
 * fresh controller. The single timer field is shared by every masked editor, so a key press in one
 * editor replaces the timer started by another.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid;
using GSMConf.CustomControl;
using GSMConf.Domain.Utility;

namespace GSMConf.Controls.AuxiliaryUserControl.ControlExtention
{
    public static class TextEditMaskExtention
    {
        #region Fields

        /// <summary>
        /// Read and written by KeyPress, EditValueChanging, the timer callback and StopTimer. Null
        /// means no hint pass is pending.
        /// </summary>
        private static System.Threading.Timer time;
        /// <summary>
        /// Created once and reused for every timer built in Item_KeyPress.
        /// </summary>
        private static TimerCallback showToolTip = new TimerCallback(PrintToolTip);

        #endregion Fields
        #region Methods

        #region extension
        /// <summary>
        /// Handlers are added on each call, so calling it twice on the same item subscribes them
        /// twice. Handlers on a repository item apply to every editor created from it.
        /// </summary>
        public static void AddMask(this RepositoryItemTextEdit item,
            string regular, GridColumn column = null, bool showPlaceHolder = false)
        {
            // RegEx mask type makes the EditMask string below be interpreted as a regular
            // expression.
            item.Mask.MaskType = MaskType.RegEx;
            item.Mask.EditMask = regular;
            item.Mask.ShowPlaceHolders = showPlaceHolder;
            if (column != null)
            {
                // Binding the item to the column makes the column's cells edit through this masked
                // item.
                column.ColumnEdit = item;
            }
            item.KeyPress += new KeyPressEventHandler(Item_KeyPress);
            item.EditValueChanging += new ChangingEventHandler(Item_EditValueChanging);
        }
        public static void AddMask(this TextEdit item, string regular, bool showPlaceHolder = false)
        {
            item.Properties.Mask.MaskType = MaskType.RegEx;
            item.Properties.Mask.EditMask = regular;
            item.Properties.Mask.ShowPlaceHolders = showPlaceHolder;
            item.KeyPress += new KeyPressEventHandler(Item_KeyPress);
            item.EditValueChanging += new ChangingEventHandler(Item_EditValueChanging);
        }
        private static void Item_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Starts firing at once and then every second, on a thread-pool thread, with the
            // editor as state. Any earlier timer held in the field is disposed and replaced here.
            time?.Dispose();
            time = new System.Threading.Timer(showToolTip, sender, 0, 1000);

        }
        /// <summary>
        /// Clearing the field makes the next PrintToolTip pass for a grid-hosted or plain editor
        /// return before showing a hint. The timer object itself is disposed here as well.
        /// </summary>
        private static void Item_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (time != null)
            {
                time.Dispose();
                time = null;
            }
            // A sender that is not a TextEdit only gets its timer disposed. The parent checks run
            // in order: GridControl, then PropertyGridControl, then VGridControl.
            if ((sender as TextEdit) is TextEdit txt)
            {
                var c = txt.Parent;
                if ((c as GridControl) is GridControl gc)
                {
                    if (gc.ToolTipController != null)
                    {
                        // HideHint is called on the controller that showed the hint before it is
                        // replaced, through Invoke when called off the control's thread, and only
                        // when the controller is active.
                        var shown = gc.ToolTipController;
                        Action a = () => { shown.HideHint(); };
                        if (shown.Active && gc.InvokeRequired)
                        {
                            gc.Invoke(a);
                        }
                        else if (shown.Active)
                        {
                            a();
                        }
                        // The next PrintToolTip pass finds this new controller rather than the one
                        // that showed the hint.
                        gc.ToolTipController = new ToolTipControllerCustom();
                    }

                }
                else
                {
                    c = txt.Parent;
                    if ((c as PropertyGridControl) is PropertyGridControl pg)
                    {
                        if (pg.ToolTipController != null)
                        {
                            var shown = pg.ToolTipController;
                            Action a = () => { shown.HideHint(); };
                            if (shown.Active && pg.InvokeRequired)
                            {
                                pg.Invoke(a);
                            }
                            else if (shown.Active)
                            {
                                a();
                            }
                            pg.ToolTipController = new ToolTipControllerCustom();
                        }

                    }
                    else
                    {
                        c = txt.Parent;
                        // If the parent is none of the three grids, nothing is hidden here; only
                        // the timer was stopped.
                        if ((c as VGridControl) is VGridControl vg)
                        {
                            if (vg.ToolTipController != null)
                            {
                                var shown = vg.ToolTipController;
                                Action a = () => { shown.HideHint(); };
                                if (shown.Active && vg.InvokeRequired)
                                {
                                    vg.Invoke(a);
                                }
                                else if (shown.Active)
                                {
                                    a();
                                }
                                vg.ToolTipController = new ToolTipControllerCustom();
                            }
                        }
                    }
                }

            }
        }
        private static void PrintToolTip(object state)
        {
            // Set when the shared field is already null as the callback runs, meaning
            // EditValueChanging cleared it after this firing was queued.
            bool disposed = false;
            GridControl gc;
            PropertyGridControl pg;
            VGridControl vg;
            // Captured at the start so the disposal at the end targets the timer that launched
            // this pass, even if a key press replaced the field meanwhile.
            var fired = time;
            if (time == null)
            {
                disposed = true;
            }
            if ((state as TextEdit) is TextEdit txt)
            {
                var c = txt.Parent;
                if ((c as GridControl) is GridControl)
                {
                    // Returning here happens before any controller is created or hint computed.
                    if (disposed) return;
                    gc = (c as GridControl);
                    if (gc.ToolTipController == null)
                    {
                        gc.ToolTipController = new ToolTipControllerCustom();
                    }
                    // Hit-tests the first view at the editor's Location, which is relative to the
                    // grid. The column found supplies the hint if its ToolTip is non-empty;
                    // otherwise the resource text is used.
                    var index = (gc.Views[0] as GridView).CalcHitInfo(txt.Location);
                    var hint = !string.IsNullOrEmpty(index.Column?.ToolTip) ? index.Column?.ToolTip : ResourceTextUI.TextEditMaskExtention_PrintToolTip_CheckInput;
                    Action a = () => { gc.ToolTipController.ShowHint(hint); };
                    // The hint is shown only through Invoke, and only when the controller is
                    // Active. A thread-pool callback is off the UI thread, so InvokeRequired is
                    // true once the grid's handle exists.
                    if (gc.ToolTipController.Active && gc.InvokeRequired)
                    {
                        gc.Invoke(a);
                    }
                }
                else
                {
                    c = txt.Parent;
                    if ((c as PropertyGridControl) is PropertyGridControl)
                    {
                        if (disposed) return;
                        pg = (c as PropertyGridControl);
                        if (pg.ToolTipController == null)
                        {
                            pg.ToolTipController = new ToolTipControllerCustom();
                        }
                        var name = txt.Name;
                        var index = pg.CalcHitInfo(txt.Location);
                        // For property grids, the hint text is the Tag of the hit row's editor as
                        // a string, falling back to the resource text when any link in the chain
                        // is null or the string is empty.
                        var hint = !string.IsNullOrEmpty(index?.Row?.Properties.RowEdit?.Tag?.ToString()) ? index.Row.Properties.RowEdit.Tag.ToString() : ResourceTextUI.TextEditMaskExtention_PrintToolTip_CheckInput;
                        Action a = () => { pg.ToolTipController.ShowHint(hint); };
                        if (pg.ToolTipController.Active && pg.InvokeRequired)
                        {
                            pg.Invoke(a);
                        }
                    }
                    else
                    {
                        c = txt.Parent;
                        if ((c as VGridControl) is VGridControl)
                        {
                            if (disposed) return;
                            vg = (c as VGridControl);
                            if (vg.ToolTipController == null)
                            {
                                vg.ToolTipController = new ToolTipControllerCustom();
                            }
                            var name = txt.Name;
                            var index = vg.CalcHitInfo(txt.Location);
                            // Same hint lookup as for the property grid, via the vertical grid's
                            // own hit test.
                            var hint = !string.IsNullOrEmpty(index?.Row?.Properties.RowEdit?.Tag?.ToString()) ? index.Row.Properties.RowEdit.Tag.ToString() : ResourceTextUI.TextEditMaskExtention_PrintToolTip_CheckInput;
                            Action a = () => { vg.ToolTipController.ShowHint(hint); };

                            if (vg.ToolTipController.Active && vg.InvokeRequired)
                            {
                                vg.Invoke(a);
                            }
                        }
                        else
                        {
                            if (disposed) return;
                            // For an editor outside any grid, the hint comes from the editor's own
                            // ToolTip property.
                            var hint = !string.IsNullOrEmpty(txt.ToolTip) ? txt.ToolTip : ResourceTextUI.TextEditMaskExtention_PrintToolTip_CheckInput;
                            if (txt.ToolTipController == null)
                            {
                                txt.ToolTipController = new ToolTipControllerCustom();
                            }
                            Action a = () => { txt.ToolTipController.ShowHint(hint); };
                            // Unlike the grid branches, this branch does not check the
                            // controller's Active flag before invoking.
                            if (txt.InvokeRequired)
                            {
                                txt.Invoke(a);
                            }
                        }
                    }
                }
            }
            // Disposes the timer the field held when this pass started. The early returns above
            // skip this.
            fired?.Dispose();
        }
        /// <summary>
        /// Disposes the shared timer if one is held. The field keeps its reference, so a later
        /// PrintToolTip pass does not take the disposed path on its account.
        /// </summary>
        public static void StopTimer()
        {
            if (time == null)
            {
                return;
            }
            time.Dispose();
        }
        #endregion extension
        #endregion Methods
    }
}
