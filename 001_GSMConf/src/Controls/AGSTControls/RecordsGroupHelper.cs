/*
 * Binds one group of a records configuration to a grid with a number column, a record column and a
 * delete-button column. The top new-item row edits the whole group at once through a checked combo
 * box listing the record types. The combo opens with the group's current types checked, and a
 * changed selection rebuilds the group from the checked names. Data rows show their record as
 * read-only text and are removed by their delete button. Every change to the group ends with the
 * configuration's change notification.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using GSMConf.Configs.AGST;
using GSMConf.CustomControl;
using GSMConf.Domain;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GSMConf.Controls.AGSTControls
{
    internal class RecordsGroupHelper
    {
        /// <summary>
        /// Copied from the caller's list in the constructor, so later changes to the caller's list
        /// do not reach this helper. The combo box items are a separate array snapshot taken once,
        /// but the new row's initial value reads this list on each call.
        /// </summary>
        public List<LueDataType<RecordTypes>> RecordsTypesList ;
        private readonly RepositoryItemCheckedComboBoxEditCustom _rieChBoxEdit = new RepositoryItemCheckedComboBoxEditCustom();
        private readonly RepositoryItemTextEdit _rieTextEdit = new RepositoryItemTextEdit();
        private readonly RepositoryItemButtonEdit _rieDelBtnEdit = new RepositoryItemButtonEdit();
        private readonly GridColumn _gcRec = new GridColumn();
        private readonly GridColumn _gcDelRec = new GridColumn();
        private readonly GridColumn _gcNmb = new GridColumn();



        private readonly int _index;

        private readonly GridControl _gc;
        private readonly GridViewWithNewRowCellValueEditor _gv;

        /// <summary>
        /// The list at GroupRecords[_index] is both the grid's data source and what the handlers
        /// clear, refill and remove from, so the grid and the configuration share one list.
        /// </summary>
        private AgstRecordsConfig _config {get; set;}
        public RecordsGroupHelper(GridControl gc, GridViewWithNewRowCellValueEditor gv, int index, AgstRecordsConfig config, List<LueDataType<RecordTypes>> recordsTypesList)
        {
            _config = config;
            _gc = gc;
            _gv = gv;
            _index = index;
            // List copy: adding to or removing from the caller's list afterwards does not change
            // this one.
            RecordsTypesList = new List<LueDataType<RecordTypes>>(recordsTypesList);


            ((System.ComponentModel.ISupportInitialize)(gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_rieTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_rieDelBtnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_rieChBoxEdit)).BeginInit();

            gc.Dock = DockStyle.Fill;
            gc.MainView = gv;
            gc.Padding = new Padding(10);
            gc.RepositoryItems.AddRange(new RepositoryItem[] { _rieTextEdit, _rieDelBtnEdit, _rieChBoxEdit });
            gc.UseDirectXPaint = DefaultBoolean.True;
            gc.ViewCollection.AddRange(new BaseView[] { gv });
            gv.Columns.AddRange(new GridColumn[] { _gcNmb, _gcRec, _gcDelRec });

            gv.NewItemRowText = ResourceTextUI.RecordsGroupHelper_RecordsGroupHelper_RowAddLine;
            gv.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
            gv.OptionsView.ShowGroupPanel = false;
            gv.OptionsView.ShowIndicator = false;
            // The handlers read the group index back from Tag, so Tag must hold the same int as
            // _index.
            gv.Tag = index;
            gv.CustomRowCellEdit += new CustomRowCellEditEventHandler(gv_CustomRowCellEdit);
            gv.CellValueChanged += new CellValueChangedEventHandler(gv_CellValueChanged);
            gv.GetNewRowCellValueEvent += gv_GetNewRowCellValueEvent;
            gv.CustomDrawCell += gv_CustomDrowCell;
            gv.ShowingEditor += new CancelEventHandler(gv_ShowingEditor);

            this._gcRec.Caption = string.Format(ResourceTextUI.RecordsGroupHelper_RecordsGroupHelper_CollumnGroup, index + 1);
            this._gcRec.ColumnEdit = this._rieTextEdit;
            this._gcRec.FieldName = "record";
            this._gcRec.Name = "gcRec";
            this._gcRec.OptionsFilter.AllowFilter = false;
            this._gcRec.OptionsColumn.AllowSort = DefaultBoolean.False;
            this._gcRec.Visible = true;
            this._gcRec.VisibleIndex = 1;
            this._gcRec.Width = 100;
            this._gcRec.ImageOptions.SvgImage = Resources.about;
            this._gcRec.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this._gcRec.ToolTip = ResourceTextUI.RecordsGroupHelper_RecordsGroupHelper_CollumnGroup_ToolTip;


            this._gcDelRec.ColumnEdit = this._rieDelBtnEdit;
            this._gcDelRec.Name = "gcDelRec";
            this._gcDelRec.OptionsColumn.AllowMove = false;
            this._gcDelRec.OptionsColumn.AllowSize = false;
            this._gcDelRec.OptionsFilter.AllowFilter = false;
            this._gcDelRec.OptionsColumn.AllowSort = DefaultBoolean.False;
            this._gcDelRec.Visible = true;
            this._gcDelRec.VisibleIndex = 2;
            this._gcDelRec.Width = 20;

            this._gcNmb.Caption = "№";
            this._gcNmb.FieldName = "nmb";
            this._gcNmb.Name = "gcNmb";
            this._gcNmb.Visible = true;
            this._gcNmb.VisibleIndex = 0;
            this._gcNmb.Width = 20;
            this._gcNmb.OptionsColumn.AllowFocus = false;
            this._gcNmb.OptionsColumn.AllowMove = false;
            this._gcNmb.OptionsColumn.ReadOnly = true;
            this._gcNmb.OptionsColumn.AllowFocus = false;
            this._gcNmb.OptionsColumn.AllowSort = DefaultBoolean.False;
            this._gcNmb.OptionsFilter.AllowFilter = false;


            this._rieDelBtnEdit.AutoHeight = false;
            this._rieDelBtnEdit.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Delete) });
            this._rieDelBtnEdit.Name = "rieDelBtnEdit";
            this._rieDelBtnEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            this._rieDelBtnEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieDelBtnEdit_ButtonClick);

            this._rieChBoxEdit.AutoHeight = false;
            this._rieChBoxEdit.ExportMode = ExportMode.Value;
            this._rieChBoxEdit.DisplayMember = "name";
            // The checked value is the tool_tip text, and checked values are joined with '$'. This
            // is the format that the new row's initial value builds and that the cell-change
            // handler splits.
            this._rieChBoxEdit.ValueMember = "tool_tip";
            this._rieChBoxEdit.Name = "rieChBoxEdit";
            this._rieChBoxEdit.SeparatorChar = '$';

            this._rieChBoxEdit.IncrementalSearch = true;
            this._rieChBoxEdit.SelectAllItemCaption = ResourceTextUI.RecordsGroupHelper_RecordsGroupHelper_SelectAllItemCaption;
            this._rieChBoxEdit.ButtonsStyle = BorderStyles.Default;
            this._rieChBoxEdit.CloseUp += new CloseUpEventHandler(rieChBoxEdit_CloseUp);
            this._rieChBoxEdit.Closed += new ClosedEventHandler(rieChBoxEdit_Closed);
            this._rieChBoxEdit.EditValueChanged += new System.EventHandler(rieChBoxEdit_EditValueChanged);
            this._rieChBoxEdit.CustomDisplayText += new CustomDisplayTextEventHandler(rieChBoxEdit_CustomDisplayText);
            this._rieChBoxEdit.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });

            ((System.ComponentModel.ISupportInitialize)(gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_rieTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_rieDelBtnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_rieChBoxEdit)).EndInit();

            // Set after EndInit and as an array copy, so later edits to RecordsTypesList do not
            // change the combo items.
            _rieChBoxEdit.DataSource = RecordsTypesList.ToArray();

            gv.MouseMove += new MouseEventHandler(gv_MouseMove);

            gc.DataSource = config.GroupRecords[index];
            gc.RefreshDataSource();
            // Set after binding. CustomRowCellEdit still picks the editor per row, so this default
            // only matters for rows that handler leaves alone.
            this._gcRec.ColumnEdit = this._rieChBoxEdit;

        }

        private void gv_MouseMove(object sender, MouseEventArgs e)
        {
            var hi = _gv.CalcHitInfo(e.Location);

            // Hand cursor only over the new-item row, which is the one row the record column can
            // be edited in.
            if (hi.RowHandle == GridControl.NewItemRowHandle)
            {
                _gc.Cursor = Cursors.Hand;
            }
            else _gc.Cursor = Cursors.Arrow;
        }

        private void gv_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Cancels editing of the record column on every data row (handle 0 or above), leaving
            // only the negative-handle new-item row editable there.
            e.Cancel = _gv.FocusedColumn.FieldName == "record" && _gv.FocusedRowHandle >= 0;
        }

        private void gv_CustomDrowCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e == null) return;

            if (e.RowHandle == GridControl.NewItemRowHandle)
            {
                if (e.Column == _gcRec)
                {
                    // The new row's record cell shows the add-line text centered instead of its
                    // value.
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    e.DisplayText = ResourceTextUI.RecordsGroupHelper_RecordsGroupHelper_RowAddLine;
                }
                else if (e.Column == _gcDelRec)
                {
                    // Marking the delete cell handled skips its default painting, so the new row
                    // shows no delete button.
                    e.Handled = true;
                }
            }
            else
            {
                if (e.Column == _gcNmb)
                {
                    // Numbering follows visible row handles, e.g. handle 0 shows "1" and handle 4
                    // shows "5".
                    e.DisplayText = (e.RowHandle + 1).ToString();
                    var dataSourceRow = _gv.GetDataSourceRowIndex(e.RowHandle);
                    // The shown number is written back into the bound item's nmb, but only for
                    // cells that actually get painted and only when it differs.
                    if (dataSourceRow >= 0 && _config.GroupRecords[_index][dataSourceRow].nmb != e.DisplayText)
                    {
                        _config.GroupRecords[_index][dataSourceRow].nmb = e.DisplayText;
                    }
                }
            }
        }

        
        private void gv_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == _gcRec)
            {
                if (e.RowHandle == GridControl.NewItemRowHandle)
                {
                    // The new row gets the checked combo box to pick the group's types.
                    e.RepositoryItem = _rieChBoxEdit;
                }
                else if (e.RowHandle >= 0)
                {
                    // Data rows get plain text, and ShowingEditor cancels editing on them anyway.
                    e.RepositoryItem = _rieTextEdit;
                }
            }
        }

        private void gv_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Runs when a record cell changes, in practice the new row after the combo posts its
            // value. The group is replaced, not appended to.
            RecordsRowTest rr = _gv.GetRow(e.RowHandle) as RecordsRowTest;
            if (rr != null)
            {
                int index = (int)_gv.Tag;
                // Clearing first means unchecking a type in the combo removes it from the group.
                _config.GroupRecords[index].Clear();
                // Splits on the separator and trims each piece. For example "A$ B" gives "A" and
                // "B". If value 3's description is "A", the row becomes record "3 - A" with
                // recordId 3. Pieces matching no description are dropped.
                var recs = rr.record.Split('$');
                foreach (var rec in recs)
                {
                    foreach (var val in Enum.GetValues(typeof(RecordTypes)))
                    {
                        if (rec.Trim() == EnumHelper.GetDescription((Enum)val, false)?.Trim())
                        {
                            _config.GroupRecords[index].Add(new RecordsRowTest() { record = ((int)val) + " - " + rec.Trim(), recordId = (RecordTypes)val });
                            // Stops at the first enum value whose description matches, so each
                            // piece adds at most one row.
                            break;
                        }
                    }
                }
                _gc.RefreshDataSource();
            }
            // Raised even when the row is not a RecordsRowTest, so listeners are notified on every
            // cell change.
            _config.NotifyConfigChanged();
            // Closing the editor ends the new-row edit after the group has been rebuilt.
            _gv.CloseEditor();
        }

        

        private void rieDelBtnEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            // Uses the focused row, which is the row whose delete button was pressed. If the row
            // is not in the list, Remove leaves the list unchanged.
            RecordsRowTest rr = _gv.GetFocusedRow() as RecordsRowTest;
            int index = (int)_gv.Tag;
            _config.GroupRecords[index].Remove(rr);
            _gc.RefreshDataSource();
            _gv.PostEditor();
            _config.NotifyConfigChanged();
        }


        private void rieChBoxEdit_CloseUp(Object sender, CloseUpEventArgs e)
        {
            // Only Normal and Immediate closes keep the checked items. Other close modes, such as
            // cancel, discard the popup changes.
            e.AcceptValue = (e.CloseMode == PopupCloseMode.Normal || e.CloseMode == PopupCloseMode.Immediate);
           
        }

        private void rieChBoxEdit_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // Moves focus from the new-item row to the first data row once the popup closes.
            _gv.FocusedRowHandle = 0;
              
        }

        private void rieChBoxEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // The combo's own text is suppressed in the new row. gv_CustomDrowCell paints the
            // add-line text there instead.
            e.DisplayText = null;
        }

        /// <summary>
        /// Supplies the value the new row's combo opens with, so the types already in the group
        /// appear checked.
        /// </summary>
        private string gv_GetNewRowCellValueEvent(GridViewWithNewRowCellValueEditor view, GridColumn column)
        {
            string retValue = "";

            if (column.Name == "gcRec")
            {
                int index = (int)view.Tag;
                // An empty group returns "", which leaves every item unchecked.
                if (_config.GroupRecords[index].Count != 0)
                {

                    // Walks the type list in its own order, not the group's, so the checked-value
                    // string follows the list order. Each list entry is added once if any group
                    // row has that id.
                    for (int i = 0; i < RecordsTypesList.Count; i++)
                    {

                        var val = RecordsTypesList[i];


                        if (val is null) continue;

                        foreach (var dt in _config.GroupRecords[index])
                        {
                            if (dt.recordId == val.id)
                            {
                                retValue += val.tool_tip + "$ ";
                                break;
                            }
                        }

                    }
                }
             }
            // Removes the trailing separator. For example, types whose tool_tip values are "t1"
            // and "t3" build "t1$ t3$ ", which trims to "t1$ t3".
            return retValue.Trim(new char[] { ' ', '$' });
        }

        private void rieChBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Posting on each check toggle commits the value to the row right away, which fires
            // gv_CellValueChanged and rebuilds the group.
            _gv.PostEditor();
        }
    }
}
