/*
 * Shows the command/response history of one online device in a checkbox-selectable grid. It lets
 * the user copy requests, responses or whole rows, reuse them as a new command, open a received
 * profile and remove processed or failed entries. The host must call Initialize before the grid's
 * context menu opens or any failure is logged, then SetCurrentDevice to bind a device's
 * fullCommands list; UpdateResponse, UpdateShowResponse and the row-level UpdateResponse re-sync
 * the grid after that list changes. Each command's IsSelected flag is the grid's checkbox field,
 * and UpdateButton reads those flags, or else the focused command, to label and enable the
 * buttons. Where a command carries MaskRequest or MaskResponse, that text replaces the raw text
 * both on screen and in every copy path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using GSMConf.Domain.DevServer;
using GSMConf.Domain.FileManager;
using GSMConf.Domain.MyExtension;
using Microsoft.Extensions.Logging;

namespace GSMConf.Forms.RemoteDeviceConfiguration
{
    public partial class RemoteResponseControl : XtraUserControl
    {
        #region field

        /// <summary>
        /// Static, so it is shared by every instance and recomputed by each constructor;
        /// DrawLoadProfile uses it as the 100% mark of a profile download.
        /// </summary>
        private static double _fullSizeProfile;
        /// <summary>
        /// Set only in Initialize and used only inside catch blocks, so failures in
        /// IsButtonOpenProfile or CustomDrawCell before Initialize would themselves throw.
        /// </summary>
        private ILogger _logger;
        /// <summary>
        /// The six context-menu items are built once in Initialize and re-added to the grid menu
        /// each time it opens.
        /// </summary>
        private DevExpress.Utils.Menu.DXMenuItem _cmdCommandMenuAllCopy;
        private DevExpress.Utils.Menu.DXMenuItem _cmdResponseMenuAllCopy;
        private DevExpress.Utils.Menu.DXMenuItem _cmdMenuDeleteAll;
        private DevExpress.Utils.Menu.DXMenuItem _cmdMenuMove;
        private DevExpress.Utils.Menu.DXMenuItem _cmdCopyAll;
        private DevExpress.Utils.Menu.DXMenuItem _cmdCopyAllWithoutHeader;
        /// <summary>
        /// Device whose fullCommands list is bound to the grid; UpdateResponse, UpdateSelected and
        /// the clear handlers read its list directly, so they need a device to be set.
        /// </summary>
        private OnlineDevice _onlineDevice;
        #endregion
        #region event

        /// <summary>
        /// Receives request or response text to be reused as a new command, from a double click or
        /// the move menu item.
        /// </summary>
        public Action<string> SetCommand;
        /// <summary>
        /// Receives the pathProfile of a state-5 command whose response cell was clicked.
        /// </summary>
        public Action<string> OpenProfile;
        /// <summary>
        /// Raised by the drop-down button and the clear-selected menu item; the control itself
        /// removes nothing on this path.
        /// </summary>
        public Action ClearSelectedCommandAction;
        /// <summary>
        /// Raised after a full refresh and after clearing entries, so the host can re-evaluate the
        /// device.
        /// </summary>
        public Action CheckColorDeviceAction;
        /// <summary>
        /// Tracks the focused row's command; UpdateButton falls back to it when no row is checked.
        /// </summary>
        public OnlineCommands CurrentFocusCommand;
        #endregion
        #region Construct

        public RemoteResponseControl()
        {
            InitializeComponent();
            // Example: a profile resource of 1000 bytes gives a full size of 1400, so 700 received
            // bytes show as 50%.
            _fullSizeProfile = ResourcesFiles.profile.Length * 1.4;
        }

        /// <summary>
        /// Must run once after construction: it stores the logger, builds the context-menu items
        /// and wires the Ctrl+C shortcuts.
        /// </summary>
        public void Initialize(ILogger logger)
        {
            _logger = logger;

            // Each handler ignores sender and args and calls the matching private action.
            _cmdCommandMenuAllCopy = new DevExpress.Utils.Menu.DXMenuItem(ResourceTextUI.RemoteResponseControl_ContextMenu_CopySelectCommand,
                (_, _) => CopySelectedCommand());

            _cmdResponseMenuAllCopy = new DevExpress.Utils.Menu.DXMenuItem(ResourceTextUI.RemoteResponseControl_ContextMenu_CopySelectResponse,
                (_, _) => CopySelectedResponse());

            _cmdCopyAll = new DevExpress.Utils.Menu.DXMenuItem(ResourceTextUI.RemoteResponseControl_ContextMenu_CopySelectAll,
                (_, _) => CopyToPasteFocusedFull());

            _cmdCopyAllWithoutHeader = new DevExpress.Utils.Menu.DXMenuItem(
                ResourceTextUI.RemoteResponseControl_ContextMenu_CopySelectAllWithoutHeader, (_, _) => CopyToPasteFocusedFullWithoutHeader());

            _cmdMenuDeleteAll = new DevExpress.Utils.Menu.DXMenuItem(ResourceTextUI.RemoteResponseControl_ContextMenu_ClearSelected,
                (_, _) => ClearAllSendCommand());

            _cmdMenuMove = new DevExpress.Utils.Menu.DXMenuItem(ResourceTextUI.RemoteResponseControl_ContextMenu_MoveAll,
                (_, _) => CopyToPasteFocusedCommand());

            gCommands.ContextMenu = new ContextMenu();
            // Formatted clipboard mode makes the grid's own copy go through
            // gvCommands_ClipboardRowCopying, where masked texts are substituted.
            gvCommands.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            gvCommands.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            // The same handler is attached to both the view and the grid control for the copy
            // shortcuts.
            gvCommands.KeyDown += gvCommands_KeyDown;
            gCommands.KeyDown += gvCommands_KeyDown;
        }

        #endregion
        #region public 

        /// <summary>
        /// Binds a device, or clears the grid when null, retitles the group box, sets the time
        /// column caption and recomputes the buttons.
        /// </summary>
        public void SetCurrentDevice(OnlineDevice onlineDevice)
        {
            _onlineDevice = onlineDevice;
            if (onlineDevice != null)
            {
                groupControlResponce.Text = string.Format(ResourceTextUI.RemoteResponseControl_SetCurrentDevice_GroupControl_Text,
                    onlineDevice.serial);
                // The list itself becomes the data source, so later in-place changes need
                // RefreshDataSource to show up.
                gCommands.DataSource = onlineDevice.fullCommands;
                gCommands.RefreshDataSource();
            }
            else
            {
                gCommands.DataSource = null;
                groupControlResponce.Text =
                    ResourceTextUI.RemoteResponseControl_SetCurrentDevice_GroupControl_TextEmpty;
            }

            // Enables the buttons only when a device is present; UpdateButton below then refines
            // text and state from the selection.
            sbCopyAllCommand.Enabled = btnCopyAllResponse.Enabled = btnCopyAllResponse.Enabled = ddbClearSelected.Enabled = onlineDevice != null;
            gvCommands.OptionsMenu.EnableColumnMenu = false;
            // Keeps the local time zone name up to the first ')', e.g. "(UTC+02:00) Kyiv" becomes
            // "(UTC+02:00".
            gcTime.Caption = string.Format(ResourceTextUI.RemoteResponseControl_SetCurrentDevice_TimeFormatCollumn, TimeZoneInfo.Local.DisplayName.Split(')')[0]);

            UpdateButton();
        }

        /// <summary>
        /// Full re-sync after the device's list changed: rebind, let the host check the device,
        /// recompute buttons, then align grid selection with the IsSelected flags.
        /// </summary>
        public void UpdateResponse()
        {
            gCommands.DataSource = _onlineDevice.fullCommands;
            gCommands.RefreshDataSource();
            CheckColorDevice();
            UpdateButton();
            UpdateSelected();
        }

        /// <summary>
        /// Lighter refresh that keeps the current binding and skips the host check and selection
        /// sync.
        /// </summary>
        public void UpdateShowResponse()
        {
            gCommands.RefreshDataSource();
            UpdateButton();
        }

        /// <summary>
        /// Setting the top row to the last index scrolls the grid to the end; an empty grid is left
        /// alone.
        /// </summary>
        public void FocusLastResponse()
        {
            if (gvCommands.RowCount > 0)
            {
                gvCommands.TopRowIndex = gvCommands.RowCount - 1;
            }
        }

        /// <summary>
        /// Repaints only the response cell of one command. The list index serves as the row handle,
        /// which holds because sorting and filtering are disabled on every column; a command not in
        /// the list gives -1.
        /// </summary>
        public void UpdateResponse(OnlineCommands onlineCommands)
        {
            gvCommands.RefreshRowCell(_onlineDevice.fullCommands.IndexOf(onlineCommands), gcResponce);
            UpdateButton();
        }

        #endregion

        private void sbCopyAllCommand_Click(object sender, EventArgs e)
        {
            CopySelectedCommand();
        }

        private void btnCopyAllResponse_Click(object sender, EventArgs e)
        {
            CopySelectedResponse();
        }

        private void CheckColorDevice()
        {
            CheckColorDeviceAction?.Invoke();
        }

        /// <summary>
        /// If no command is flagged IsSelected the grid's checkbox selection is cleared, then the
        /// focused-row logic re-runs so CurrentFocusCommand and the buttons match the data.
        /// </summary>
        private void UpdateSelected()
        {
            if (_onlineDevice.fullCommands == null || !_onlineDevice.fullCommands.Any(x => x.IsSelected))
            {
                gvCommands.ClearSelection();
            }
            ExecuteFocusedRowChanged(gvCommands.FocusedRowHandle);
        }

        private void ClearAllSendCommand()
        {
            ClearSelectedCommandAction?.Invoke();
        }

        /// <summary>
        /// Any exception while building or copying the text is swallowed.
        /// </summary>
        private void CopySelectedCommand()
        {
            try
            {
                GetSelectedCommand().Clipboard();
            }
            catch { }
        }

        private int[] GetSelectedRow() => gvCommands.GetSelectedRows();

        /// <summary>
        /// Builds one line per checked row using GetRequestText; e.g. rows "AT" and masked "***"
        /// give "AT", newline, "***", newline. With no checked rows the result is an empty string.
        /// </summary>
        private string GetSelectedCommand()
        {
            var stringBuilder = new StringBuilder();
            foreach (var row in GetSelectedRow())
            {
                if (gvCommands.GetRow(row) is OnlineCommands command)
                {
                    stringBuilder.AppendLine(GetRequestText(command));
                }
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Passes the checked rows' request text to SetCommand; GetSelectedCommand returns a string
        /// even with no rows, so an empty text is still passed on.
        /// </summary>
        private void CopyToPasteFocusedCommand()
        {
            try
            {
                string copyText = GetSelectedCommand();
                if (copyText == null)
                {
                    return;
                }
                SetCommand?.Invoke(copyText);
            }
            catch { }
        }

        /// <summary>
        /// Unlike the command variant, blank response text returns early and SetCommand is not
        /// called.
        /// </summary>
        private void CopyToPasteFocusedResponse()
        {
            try
            {
                string copyText = GetSelectedResponse();
                if (string.IsNullOrWhiteSpace(copyText))
                {
                    return;
                }
                SetCommand?.Invoke(copyText);
            }
            catch { }
        }

        private void CopySelectedResponse()
        {
            try
            {
                GetSelectedResponse().Clipboard();
            }
            catch { }
        }

        /// <summary>
        /// Same as GetSelectedCommand but takes the mask-aware response text of each checked row.
        /// </summary>
        private string GetSelectedResponse()
        {
            var stringBuilder = new StringBuilder();
            foreach (var row in GetSelectedRow())
            {
                if (gvCommands.GetRow(row) is OnlineCommands command)
                {
                    stringBuilder.AppendLine(GetResponseText(command));
                }
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Copies the checked rows as tab-separated lines without a caption line; nothing is copied
        /// when no row is checked or the text is blank.
        /// </summary>
        private void CopyToPasteFocusedFullWithoutHeader()
        {
            try
            {
                var row = GetSelectedRow();
                if (!row.Any())
                {
                    return;
                }
                var copyText = GetRowText(row);
                if (!string.IsNullOrWhiteSpace(copyText))
                {
                    copyText.Clipboard();
                }
            }
            catch { }
        }

        /// <summary>
        /// Copies a caption line followed by the checked rows. The first visible column is dropped
        /// from both, so captions and values stay aligned; e.g. visible columns A, B, C give the
        /// header "B\tC".
        /// </summary>
        private void CopyToPasteFocusedFull()
        {
            try
            {
                var row = GetSelectedRow();
                if (!row.Any())
                {
                    return;
                }

                var column = gvCommands.VisibleColumns.ToArray();
                var stringBuilder = new StringBuilder();
                stringBuilder.AppendLine(string.Join("\t", column.Skip(1).Select(column => column.Caption)));

                // Trim drops the trailing newline from GetRowText, so AppendLine does not leave an
                // empty line at the end.
                stringBuilder.AppendLine(GetRowText(row)?.Trim());

                var copyText = stringBuilder.ToString();
                if (!string.IsNullOrWhiteSpace(copyText))
                {
                    copyText.Clipboard();
                }
            }
            catch { }
        }

       

        /// <summary>
        /// One line per checked row: the values of every visible column but the first, joined by
        /// tabs; rows that are not OnlineCommands are skipped.
        /// </summary>
        private string GetRowText(int[] selectedRows)
        {
            var column = gvCommands.VisibleColumns.ToArray();
            var stringBuilder = new StringBuilder();
            foreach (var rowHandle in selectedRows)
            {
                var row = gvCommands.GetRow(rowHandle);
                if (row is OnlineCommands command)
                {
                    var output = column.Skip(1).Select(column => GetCellCopyText(rowHandle, column, command));
                    stringBuilder.AppendLine(string.Join("\t", output));
                }
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Command and response cells use the mask-aware texts; other columns, such as state and
        /// time, use the grid's display text for that cell.
        /// </summary>
        private string GetCellCopyText(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, OnlineCommands command)
        {
            if (column == gcCommand)
            {
                return GetRequestText(command);
            }
            if (column == gcResponce)
            {
                return GetResponseText(command);
            }
            return gvCommands.GetRowCellDisplayText(rowHandle, column);
        }

        /// <summary>
        /// A non-blank MaskRequest wins over the raw command text; GetResponseText follows the same
        /// rule for responses.
        /// </summary>
        private static string GetRequestText(OnlineCommands command)
        {
            if (!string.IsNullOrWhiteSpace(command.MaskRequest))
            {
                return command.MaskRequest;
            }

            return command.command;
        }

        private static string GetResponseText(OnlineCommands command)
        {
            if (!string.IsNullOrWhiteSpace(command.MaskResponse))
            {
                return command.MaskResponse;
            }
            return command.responce;
        }

        /// <summary>
        /// Ctrl+Shift+C and Ctrl+Alt+C copy responses. They are tested first because the plain
        /// Ctrl+C test below also matches those combinations. Handled and SuppressKeyPress stop the
        /// grid's own copy from running too.
        /// </summary>
        private void gvCommands_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control && e.Shift && e.KeyCode == Keys.C) || (e.Control && e.Alt && e.KeyCode == Keys.C))
            {
                CopySelectedResponse();
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            if (e.Control && e.KeyCode == Keys.C)
            {
                CopyCommandSelectedRowsToClipboard();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Copies only the request text of each checked row. The Where over visible columns yields
        /// one value when gcCommand is visible; if it were hidden each row would give an empty
        /// line.
        /// </summary>
        private void CopyCommandSelectedRowsToClipboard()
        {
            var selectedRows = GetSelectedRow();
            if (!selectedRows.Any())
            {
                return;
            }

            var column = gvCommands.VisibleColumns.ToArray();
            var stringBuilder = new StringBuilder();
            foreach (var rowHandle in selectedRows)
            {
                var row = gvCommands.GetRow(rowHandle);
                if (row is OnlineCommands command)
                {
                    var output = column.Where(x => x == gcCommand).Select(x => GetRequestText(command));
                    stringBuilder.AppendLine(string.Join("\t", output));
                }
            }

            var copyText = stringBuilder.ToString();
            if (!string.IsNullOrWhiteSpace(copyText))
            {
                copyText.Clipboard();
            }
        }

        private int GetFocusedRow()
        {
            return gvCommands.FocusedRowHandle;
        }

        /// <summary>
        /// Only a hit on a data row (non-negative handle) gets a menu, and its default items are
        /// replaced by the six built in Initialize.
        /// </summary>
        private void gvCommands_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                var rowHandle = e.HitInfo.RowHandle;
                if (rowHandle < 0)
                {
                    return;
                }

                if (e.Menu != null)
                {
                    e.Menu.Items.Clear();
                    e.Menu.Items.Add(_cmdCommandMenuAllCopy);
                    e.Menu.Items.Add(_cmdResponseMenuAllCopy);
                    e.Menu.Items.Add(_cmdCopyAll);
                    e.Menu.Items.Add(_cmdCopyAllWithoutHeader);
                    e.Menu.Items.Add(_cmdMenuDeleteAll);
                    e.Menu.Items.Add(_cmdMenuMove);
                }
            }
            catch { }
        }

        /// <summary>
        /// DoubleClick carries no location, so the cursor position is converted to grid
        /// coordinates. A response cell sends the checked responses to SetCommand; anywhere else
        /// sends the checked requests.
        /// </summary>
        private void gvCommands_DoubleClick(object sender, EventArgs e)
        {
            var point = gvCommands.GridControl.PointToClient(MousePosition);
            var hitInfo = gvCommands.CalcHitInfo(point);
            if (hitInfo.InRowCell && hitInfo.Column == gcResponce)
            {
                CopyToPasteFocusedResponse();
                return;
            }
            CopyToPasteFocusedCommand();
        }

        /// <summary>
        /// Marks the scrollbar at each visible row index: yellow for state 1, red for state 3.
        /// Nothing is drawn unless the source is a non-empty List&lt;OnlineCommands&gt;.
        /// </summary>
        private void gvCommands_CustomDrawScroll(object sender, ScrollBarCustomDrawEventArgs e)
        {
            if (gCommands.DataSource is List<OnlineCommands> onlineCommands && onlineCommands.Any())
            {
                for (int i = 0; i < gvCommands.RowCount; i++)
                {
                    var row = gvCommands.GetVisibleRowHandle(i);
                    if (gvCommands.IsDataRow(row))
                    {
                        if (gvCommands.GetRow(row) is OnlineCommands command)
                        {
                            if (command.state == 1)
                            {
                                e.HighlightPosition(i, ServerSettings.IndicatorYellow, DevExpress.XtraEditors.Alignment.Center);
                            }
                            else if (command.state == 3)
                            {
                                e.HighlightPosition(i, ServerSettings.IndicatorRed, DevExpress.XtraEditors.Alignment.Center);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows a hand cursor only over a response cell that IsButtonOpenProfile accepts; every
        /// other spot resets to the default cursor.
        /// </summary>
        private void gvCommands_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = (sender as DevExpress.XtraGrid.Views.Grid.GridView);
                DevExpress.XtraGrid.GridControl grid = view.GridControl;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.Location);

                if (!hitInfo.InRowCell || hitInfo.Column == null)
                {
                    grid.Cursor = Cursors.Default;
                    return;
                }

                if (hitInfo.Column == gcResponce)
                {
                    if (IsButtonOpenProfile(hitInfo.RowHandle, hitInfo.Column) != null)
                    {
                        grid.Cursor = Cursors.Hand;
                        return;
                    }
                }
                grid.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A click on an openable response cell hands its profile path to the host and resets the
        /// cursor.
        /// </summary>
        private void gvCommands_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            var command = IsButtonOpenProfile(e.RowHandle, e.Column);
            if (command == null)
            {
                return;
            }

            OpenProfile?.Invoke(command.pathProfile);

            base.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns the row's command only when the column is the response column, the state is 5
        /// and pathProfile is non-empty, otherwise null. Any exception is logged with the row
        /// handle and also yields null.
        /// </summary>
        private OnlineCommands IsButtonOpenProfile(int row, DevExpress.XtraGrid.Columns.GridColumn column)
        {
            try
            {
                if (column != gcResponce)
                {
                    return null;
                }

                var command = gvCommands.GetRow(row) as OnlineCommands;
                if (command == null)
                {
                    return null;
                }
                if (command.state == 5 && !string.IsNullOrEmpty(command.pathProfile))
                {
                    return command;
                }
                return null;
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ResourceTextUI.RemoteResponseControl_IsButtonOpenProfile_Exception, row);
                _logger.LogDebug(ex, ResourceTextUI.RemoteResponseControl_IsButtonOpenProfile_Exception, row);
                return null;
            }
        }

        private void gvCommands_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (e.Column == gcStateCommands)
                {
                    // Builds a square as tall as the cell and centres it; e.g. bounds X=100,
                    // Width=60, Height=20 give a 20x20 square at X=120.
                    var r = e.Bounds;
                    r.Width = r.Height;
                    r.X += (e.Bounds.Width / 2) - (r.Width / 2);

                    // The text is blanked so only the icon shows. States 0 to 3 use images 0 to 3,
                    // state 4 reuses image 1 and state 5 reuses image 2; a null or other value
                    // draws nothing.
                    e.DisplayText = "";
                    switch ((int?)e.CellValue)
                    {
                        case 0:
                            e.Graphics.DrawImage(collorCollection.Images[0], r);
                            break;
                        case 1:
                            e.Graphics.DrawImage(collorCollection.Images[1], r);
                            break;
                        case 2:
                            e.Graphics.DrawImage(collorCollection.Images[2], r);
                            break;
                        case 3:
                            e.Graphics.DrawImage(collorCollection.Images[3], r);
                            break;
                        case 4:
                            e.Graphics.DrawImage(collorCollection.Images[1], r);
                            break;
                        case 5:
                            e.Graphics.DrawImage(collorCollection.Images[2], r);
                            break;
                        default:
                            break;
                    }
                }
                else if (e.Column == gcCommand)
                {
                    // The command cell shows MaskRequest when it is non-blank, else the bound
                    // text.
                    var command = gvCommands.GetRow(e.RowHandle) as OnlineCommands;
                    if (command == null)
                    {
                        return;
                    }

                    if (string.IsNullOrWhiteSpace(command.MaskRequest))
                    {
                        return;
                    }
                    e.DisplayText = command.MaskRequest;
                }
                else if (e.Column == gcResponce)
                {
                    // Response cell rules in order: state 3 changes the text colour, state 4
                    // paints a progress bar, and state 5 shows the open-profile text built from
                    // the file name after the last backslash, e.g. "C:\p\dev.prf" gives "dev.prf".
                    var command = gvCommands.GetRow(e.RowHandle) as OnlineCommands;
                    if (command == null)
                    {
                        return;
                    }
                    if (command.state == 3)
                    {
                        e.Appearance.ForeColor = dd.Instance.Error;
                    }

                    if (command.state == 4)
                    {
                        DrawLoadProfile(e, command);
                    }
                    if (command.state == 5)
                    {
                        e.CellValue = string.Format(ResourceTextUI.RemoteResponseControl_gvCommands_CustomDrawCell_OpenProfile,
                            command.pathProfile.Split('\\').Last());
                        e.DisplayText = e.CellValue.ToString();
                    }

                    // A non-blank MaskResponse replaces the text for any state, including the
                    // state-5 text; for state 4 the cell is already marked handled, so the text is
                    // not painted.
                    if (string.IsNullOrWhiteSpace(command.MaskResponse))
                    {
                        return;
                    }
                    e.DisplayText = command.MaskResponse;
                }
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ResourceTextUI.RemoteResponseControl_gvCommands_CustomDrawCell_Exception);
                _logger.LogDebug(ex, ResourceTextUI.RemoteResponseControl_gvCommands_CustomDrawCell_Exception);
            }
        }

        /// <summary>
        /// Progress is the bytes received since firstSize over _fullSizeProfile, capped at 99. E.g.
        /// full size 2000 and size 500 give 25%, and the bar is a quarter of the cell width.
        /// </summary>
        private void DrawLoadProfile(DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs row, OnlineCommands command)
        {
            int size = command.size - command.firstSize;
            double procent = (size / _fullSizeProfile) * 100;
            if (procent > 99)
            {
                procent = 99;
            }
            row.CellValue = procent.ToString("0");
            row.DisplayText = "";

            double end = (row.Bounds.Width / 100f) * procent;

            // The label starts 20 px left of the cell centre and 2 px below its top.
            Point point = new Point(row.Bounds.X - 20 + (row.Bounds.Width / 2), row.Bounds.Y + 2);

            SolidBrush brush;
            Color pallet;
            // The "New" skin uses a blue bar and switches the label to white once the bar passes
            // the centre plus 15 px; any other skin uses a fixed bar colour with white text.
            if (LookAndFeel.ActiveSkinName != "New")
            {
                brush = new SolidBrush(Color.FromArgb(255, Color.White));
                pallet = Color.FromArgb(255, 201, 14);
            }
            else
            {
                if (end > row.Bounds.Width / 2f + 15f)
                {
                    brush = new SolidBrush(Color.FromArgb(255, Color.White));
                }
                else
                {
                    brush = new SolidBrush(Color.FromArgb(255, Color.Black));
                }
                pallet = Color.FromArgb(0, 89, 140);
            }

            // Marking the cell handled skips the default painting, so only the bar and the "NN%
            // (size)" label appear.
            row.Handled = true;
            Rectangle rec = new Rectangle(row.Bounds.X, row.Bounds.Y, (int)end, row.Bounds.Height);

            row.Cache.FillRectangle(new SolidBrush(pallet), rec);
            row.Cache.DrawString(string.Format("{0}% ({1})", row.CellValue, FileConstant.FormatToKilobyte(size)), Font, brush, point);
        }

        private void gvCommands_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            UpdateButton();
        }

        /// <summary>
        /// Three cases: one or more checked rows label the buttons for the selection and show the
        /// count, e.g. 3; otherwise a focused command switches the buttons to focused-command
        /// texts; otherwise all are disabled. With no device the count is null and the comparison
        /// is false.
        /// </summary>
        private void UpdateButton()
        {
            int? selected = _onlineDevice?.fullCommands.Count(x => x.IsSelected);

            if (selected > 0)
            {
                sbCopyAllCommand.Enabled = btnCopyAllResponse.Enabled = btnCopyAllResponse.Enabled = ddbClearSelected.Enabled = true;
                sbCopyAllCommand.Text = ResourceTextUI.RemoteResponseControl_UpdateButton_sbCopyAllCommand_Text;
                btnCopyAllResponse.Text = ResourceTextUI.RemoteResponseControl_UpdateButton_btnCopyAllResponse_Text;
                ddbClearSelected.Text = string.Format(ResourceTextUI.RemoteResponseControl_UpdateButton_ClearSelected_Text, selected);
                return;
            }

            if (CurrentFocusCommand != null)
            {
                sbCopyAllCommand.Enabled = btnCopyAllResponse.Enabled = btnCopyAllResponse.Enabled = ddbClearSelected.Enabled = true;
                sbCopyAllCommand.Text = ResourceTextUI.RemoteResponseControl_UpdateButton_sbCopyAllCommand_FocusCommandText;
                btnCopyAllResponse.Text = ResourceTextUI.RemoteResponseControl_UpdateButton_btnCopyAllResponse_FocusCommandText;
                ddbClearSelected.Text = ResourceTextUI.RemoteResponseControl_UpdateButton_ClearSelected_FocusCommandText;
                return;
            }
            sbCopyAllCommand.Enabled = btnCopyAllResponse.Enabled = btnCopyAllResponse.Enabled = ddbClearSelected.Enabled = false;
            sbCopyAllCommand.Text = ResourceTextUI.RemoteResponseControl_UpdateButton_sbCopyAllCommand_Text;
            btnCopyAllResponse.Text = ResourceTextUI.RemoteResponseControl_UpdateButton_btnCopyAllResponse_Text;
            ddbClearSelected.Text = ResourceTextUI.RemoteResponseControl_UpdateButton_ClearSelected_TextEmpty;
        }

        /// <summary>
        /// The grid's own clipboard copy also gets the mask-aware request and response texts.
        /// </summary>
        private void gvCommands_ClipboardRowCopying(object sender, DevExpress.XtraGrid.Views.Grid.ClipboardRowCopyingEventArgs e)
        {
            var command = gvCommands.GetRow(e.RowHandle) as OnlineCommands;
            if (command == null)
            {
                return;
            }

            e.Values[gcCommand].Value = GetRequestText(command);
            e.Values[gcResponce].Value = GetResponseText(command);
        }

        private void ddbClearSelected_Click(object sender, EventArgs e)
        {
            ClearAllSendCommand();
        }

        /// <summary>
        /// Removes the checked (or focused) commands whose state is 2 or higher, e.g. states 1, 2
        /// and 5 leave only the state-1 command, then refreshes, re-syncs selection and notifies
        /// the host. Exceptions are swallowed.
        /// </summary>
        private void bbiClearProcessedResponse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var selected = GetSelectedRemoteCommand()
                    .Where(x => x.state >= 2)
                    .ToList();

                _onlineDevice.fullCommands.RemoveRange(selected);
                gCommands.RefreshDataSource();
                UpdateSelected();
                CheckColorDevice();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same flow as the processed-response clear, but only commands with state 3 or higher are
        /// removed.
        /// </summary>
        private void bbiClearError_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var selected = GetSelectedRemoteCommand()
                    .Where(x => x.state >= 3)
                    .ToList();
                _onlineDevice.fullCommands.RemoveRange(selected);
                gCommands.RefreshDataSource();
                UpdateSelected();
                CheckColorDevice();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Prefers the IsSelected commands; with none, falls back to the focused data row, and may
        /// return an empty list.
        /// </summary>
        private List<OnlineCommands> GetSelectedRemoteCommand()
        {
            var selected = _onlineDevice.fullCommands.Where(x => x.IsSelected).ToList();
            if (selected.Count == 0)
            {
                int currentRow = gvCommands.FocusedRowHandle;
                if (currentRow >= 0)
                {
                    var command = GetSelectCommand(currentRow);
                    if (command != null)
                    {
                        selected = new List<OnlineCommands> { command };
                    }
                }
            }

            return selected;
        }

        private OnlineCommands GetSelectCommand(int row)
        {
            if (!gvCommands.IsDataRow(row))
            {
                return null;
            }
            return gvCommands.GetRow(row) as OnlineCommands;
        }

        private void gvCommands_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ExecuteFocusedRowChanged(e.FocusedRowHandle);
        }

        /// <summary>
        /// A handle that does not resolve to an OnlineCommands row clears CurrentFocusCommand; the
        /// buttons are recomputed in both cases.
        /// </summary>
        private void ExecuteFocusedRowChanged(int index)
        {
            var command = gvCommands.GetRow(index) as OnlineCommands;
            if (command != null)
            {
                CurrentFocusCommand = command;
            }
            else
            {
                CurrentFocusCommand = null;
            }
            UpdateButton();
        }
    }
}
