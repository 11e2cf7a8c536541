/*
 * A grid view that asks CheckRowEnabled subscribers whether a cell is enabled and uses the answer
 * in two ways. It stops an editor from opening in a disabled cell. It also paints disabled or gray
 * cells with the skin's DisabledText color. That color is read again from the current skin when
 * the view gets a new grid control, and when that control loads or changes style.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using GSMConf.CustomControl;
using GSMConf.FormHelper.EnumExpansion;
namespace GSMConf.Controls.AuxiliaryUserControl
{
    
    /// <summary>
    /// Methods needed to add different row colors for viewing and editing cells (in order to provide a better understanding of the program operation)
    /// </summary>
    public class DisableRowGridView : GridViewCustom
    {
        /// <summary>
        /// Raised for every editor-opening and cell-styling check. Handlers set Enabled or IsGray
        /// on the args. With no subscriber, the args keep the values they were constructed with.
        /// </summary>
        public event EventHandler<RowEnabledEventArgs> CheckRowEnabled;

        /// <summary>
        /// Stays black until UpdateStyle first reads the skin's DisabledText color.
        /// </summary>
        private Color _disabledForeColor = Color.Black;

        public DisableRowGridView()
        {
            // Handlers are attached only outside design mode.
            if (DesignMode) return;
            ShowingEditor += this_OnShowingEditor;
            RowStyle += this_OnRowStyle;
            RowCellStyle += this_OnRowCellStyle;
        }

        private void this_OnLoad( object sender, EventArgs eventArgs )
        {
            UpdateStyle();
        }

        private void this_OnStyleChanged( object sender, EventArgs eventArgs )
        {
            UpdateStyle();
        }
        private void this_OnShowingEditor(object sender, CancelEventArgs e)
        {
            var rebEventArgs = new RowEnabledEventArgs(FocusedColumn, FocusedRowHandle);
            OnCheckRowEnabled(rebEventArgs);
            // Cancelling stops the editor from opening, so a cell that a handler marks as not
            // enabled stays read-only.
            e.Cancel = !rebEventArgs.Enabled;
        }

        private void this_OnRowStyle(object sender, RowStyleEventArgs e)
        {
        }

        private void this_OnRowCellStyle( object sender, RowCellStyleEventArgs e )
        {
            var rebEventArgs = new RowEnabledEventArgs(e.Column, e.RowHandle);
            OnCheckRowEnabled(rebEventArgs);
            // A gray cell gets the disabled color even when it remains editable.
            if( !rebEventArgs.Enabled || rebEventArgs.IsGray )
            {
                e.Appearance.ForeColor = _disabledForeColor;
            }
        }

        /// <inheritdoc />
        protected override void OnGridControlChanged( GridControl prevControl )
        {
            if( !DesignMode )
            {
                // Unhooks the replaced control so its Load and StyleChanged events no longer
                // refresh this view.
                if( prevControl != null )
                {
                    prevControl.Load -= this_OnLoad;
                    prevControl.StyleChanged -= this_OnStyleChanged;
                }

                if( GridControl != null )
                {
                    GridControl.Load += this_OnLoad;
                    GridControl.StyleChanged += this_OnStyleChanged;
                }

                // Refreshes the color at once, so it matches the new control's skin without
                // waiting for Load.
                UpdateStyle();
            }

            base.OnGridControlChanged( prevControl );
        }

        protected virtual void OnCheckRowEnabled(RowEnabledEventArgs e)
        {
            CheckRowEnabled?.Invoke(this, e);
        }

        private void UpdateStyle()
        {
            var skin = DevExpress.Skins.CommonSkins.GetSkin( LookAndFeel );
            // Reads the color from the skin for this view's LookAndFeel, so it follows the active
            // skin.
            _disabledForeColor = skin.Colors["DisabledText"];
        }
    }
}
