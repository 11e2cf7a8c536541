/*
 * Extends the custom grid with an optional trailing column of delete buttons. The constructor
 * builds that column, a repository item holding a Delete button whose clicks are forwarded to
 * OnClrBtnClick, and a glyph-button item used as a placeholder. InitDelColumn adds the column to
 * the main GridView and hooks CustomRowCellEdit. There, OnIsNeedClrEditor decides for each cell
 * whether to show the delete editor or the placeholder. On Load, the control also hooks cell
 * edits, which in ARM mode flag the edited row, and strips every non-Delete button from the delete
 * editor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GSMConf.Domain;

namespace GSMConf.CustomControl
{
    public class GridControlWhithDellColumn:GridControlCustom
    {
        public delegate bool BeforeSetCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
        public delegate void ClrBtnClick(object sender, ButtonPressedEventArgs e);

        /// <summary>
        /// Called for each cell of the delete column without a null check, so it must be assigned
        /// before InitDelColumn. Returning true shows the delete button; returning false shows the
        /// placeholder.
        /// </summary>
        public BeforeSetCellEditEventHandler OnIsNeedClrEditor;
        /// <summary>
        /// Receives every click on the delete button; it is invoked without a null check, so it
        /// must be set before the column can be clicked.
        /// </summary>
        public ClrBtnClick OnClrBtnClick;

        readonly GridColumn gcClr = new GridColumn();
        protected readonly RepositoryItemButtonEdit RieBtnClr = new RepositoryItemButtonEdit();
        protected readonly RepositoryItemButtonEdit RieBtnEmpty = new RepositoryItemButtonEdit();

        public GridControlWhithDellColumn()
        {
            //
            // gcClr
            //
            gcClr = new GridColumn();
            gcClr.ColumnEdit = RieBtnClr;
            gcClr.Name = "gcClr";

            gcClr.Caption = "";

            // The column is fixed at width 40 and cannot be moved, resized, sorted or filtered.
            gcClr.OptionsColumn.AllowMerge = DefaultBoolean.True;
            gcClr.OptionsColumn.AllowMove = false;
            gcClr.OptionsColumn.AllowSize = false;
            gcClr.OptionsColumn.AllowSort = DefaultBoolean.False;
            gcClr.OptionsColumn.FixedWidth = true;
            gcClr.OptionsFilter.AllowFilter = false;

            gcClr.Visible = true;
            // A large visible index places this column after the columns with lower indexes.
            gcClr.VisibleIndex = 100;
            gcClr.Width = 40;
            //
            // RieBtnClr
            //
            RieBtnClr.AutoHeight = false;
            // Delete-kind button carrying a localized tooltip; its clicks go through
            // RieBtnClr_ButtonClick.
            RieBtnClr.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete) { ToolTip = ResourceTextUI.GridControlWhithDellColumn_GridControlWhithDellColumn_ToolTipDeleted }});
            RieBtnClr.Name = "rieBtnClr";
            // DisableTextEditor makes the cell show only the button, with no typed text.
            RieBtnClr.TextEditStyle = TextEditStyles.DisableTextEditor;
            RieBtnClr.ButtonClick += RieBtnClr_ButtonClick; 

            // 
            // RieBtnEmpty
            // 
            RieBtnEmpty.AutoHeight = false;
            // The placeholder has no ButtonClick handler, so pressing it triggers nothing in this
            // class.
            RieBtnEmpty.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph) });
            RieBtnEmpty.Name = "rieBtnEmpty";
            RieBtnEmpty.TextEditStyle = TextEditStyles.DisableTextEditor;

            this.Load+= GridControlWhithDellColumn_Load;
        }

        private void GridControlWhithDellColumn_Load(object sender, EventArgs e)
        {
           ((MainView as GridView)).CellValueChanging += GridControlWhithDellColumn_CellValueChanging;
          
            // Runs at Load, after any buttons added since construction, and keeps only Delete-kind
            // buttons.
            RieBtnClr.Buttons.Remove(b => b.Kind != ButtonPredefines.Delete);
        }

        private void GridControlWhithDellColumn_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // In ARM mode any cell edit sets canBusMask to 1 on the bound row. The row handle
                // is resolved to its record through the view; failures such as a missing property are
                // swallowed so editing goes on.
                if (Session.ApplicationParameter.TypeConfigurator == TypeConf.ARM)
                {
                    var curRow = ((ColumnView)sender).GetRow(e.RowHandle);
                    curRow.GetType().GetProperty("canBusMask").SetValue(curRow, 1);
                }
            }
            catch (Exception ){}
        }

        /// <summary>
        /// Forwards the button event unchanged, so the handler receives the editor as sender.
        /// </summary>
        private void RieBtnClr_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
          OnClrBtnClick(sender, e);
        }
        /// <summary>
        /// Call once, after the main view exists as a GridView, to add the column and hook per-cell
        /// editor selection.
        /// </summary>
        public void InitDelColumn()
        {
            (MainView as GridView).Columns.Add(gcClr);
            (MainView as GridView).CustomRowCellEdit += CustomRowCellEdit;
        }

        private void CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only cells of the delete column are affected; other columns keep their normal
            // editors.
            if(e.Column == gcClr)
            {
                if (OnIsNeedClrEditor(sender, e))
                {
                    e.RepositoryItem = this.RieBtnClr;
                    return;
                }
                else
                {
                    e.RepositoryItem = this.RieBtnEmpty;
                }
            }
        }

    }
}
