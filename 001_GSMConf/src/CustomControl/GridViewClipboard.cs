/*
 * Adds a "copy mode" to a grid view. In this mode in-place editing is blocked, and Ctrl+C / Ctrl+V
 * copy and paste typed values between cells, partial rows, whole rows and blocks of rows.
 * Initialize stores the options, hooks the KeyDown handler and builds a panel docked above the
 * grid. The panel holds a label and a one-button navigator that toggles IsCopyMode. Each copy puts
 * a snapshot of values, editor keys and optional "Cmd" companion properties into exactly one of
 * _copiedCell, _copiedRow or _copiedTable. It also puts a fresh token and tab-separated display
 * text on the system clipboard. Paste uses the snapshot only while the clipboard still carries its
 * token; otherwise it converts the clipboard text per column type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using GSMConf.Service;

namespace GSMConf.CustomControl
{
    public partial class GridViewClipboard : GridViewCustom
    {
        /// <summary>
        /// Used for single-cell copies only when the options object has a blank ClipboardFormat
        /// (see EnsureCompatibleCellClipboardOptions); row and table copies always use the two
        /// fixed formats below.
        /// </summary>
        private const string DEFAULT_COPIED_CELL_CLIPBOARD_FORMAT = "GSMConf.GridViewCustom.CopiedCell";
        private const string DEFAULT_COPIED_ROW_CLIPBOARD_FORMAT = "GSMConf.GridViewCustom.CopiedRow";
        private const string DEFAULT_COPIED_TABLE_CLIPBOARD_FORMAT = "GSMConf.GridViewCustom.CopiedTable";
        /// <summary>
        /// Serves three roles: the Tag that finds the toggle button among custom buttons, the
        /// button hint, and the label's ToolTip. The tooltip controller matches this exact string
        /// to replace it with the super tooltip.
        /// </summary>
        private const string COPY_MODE_NAVIGATOR_BUTTON_TAG = "GridViewClipboard.ToggleCopyMode";
        /// <summary>
        /// Indexes into _copyModeNavigatorImageCollection and must match the order of the Add calls
        /// in CreateCopyModeNavigatorImageCollection.
        /// </summary>
        private const int COPY_MODE_DISABLED_IMAGE_INDEX = 0;
        private const int COPY_MODE_ENABLED_IMAGE_INDEX = 1;
        /// <summary>
        /// Each column's AllowEdit as it was on entering copy mode. While copy mode is on, every
        /// live AllowEdit is forced to false, so IsCellAvailableForClipboard reads editability from
        /// here instead.
        /// </summary>
        private readonly Dictionary<GridColumn, bool> _allowEditStateBeforeCopyMode = new Dictionary<GridColumn, bool>();
        /// <summary>
        /// Each column's ColumnEdit before copy mode. Lookup-with-hints editors are removed from
        /// columns during copy mode, but this map still supplies them for display text and as
        /// editor keys.
        /// </summary>
        private readonly Dictionary<GridColumn, RepositoryItem> _columnEditStateBeforeCopyMode = new Dictionary<GridColumn, RepositoryItem>();
        private readonly SvgImageCollection _copyModeNavigatorImageCollection = CreateCopyModeNavigatorImageCollection();
        private readonly ToolTipControllerCustom _copyModeNavigatorToolTipController = new ToolTipControllerCustom();
        /// <summary>
        /// Keeps Initialize from attaching the KeyDown and StyleChange handlers twice when it is
        /// called again.
        /// </summary>
        private bool _isCompatibleCellClipboardEnabled;
        private bool _isCopyMode;
        /// <summary>
        /// Restored by the IsCopyMode setter when copy mode is switched off.
        /// </summary>
        private EditorShowMode _editorShowModeBeforeCopyMode;
        private Panel _copyModeNavigatorHost;
        private ControlNavigator _copyModeNavigator;
        private LabelControl _copyModeNavigatorLabel;
        /// <summary>
        /// Keeps ParentChanged and Disposed from being attached to the same GridControl more than
        /// once.
        /// </summary>
        private bool _isNavigatorHostTrackingEnabled;
        private GridViewCellClipboardOptions _compatibleCellClipboardOptions;
        /// <summary>
        /// At most one of these three snapshots is non-null: every copy path assigns one and clears
        /// the other two, and paste decides what to use by which snapshot is set and whether its
        /// token is still on the clipboard.
        /// </summary>
        private CopiedGridCellData _copiedCell;
        private CopiedGridRowData _copiedRow;
        private CopiedGridTableData _copiedTable;

        /// <summary>
        /// These handlers stay attached for the view's lifetime; the editor-blocking and
        /// display-text handlers do nothing while copy mode is off.
        /// </summary>
        public GridViewClipboard()
        {
            ShowingEditor += GridViewClipboard_ShowingEditor;
            CustomColumnDisplayText += GridViewClipboard_CustomColumnDisplayText;
            _copyModeNavigatorToolTipController.BeforeShow += CopyModeNavigatorToolTipController_BeforeShow;
        }

        /// <summary>
        /// Assigning the current value is a no-op. Turning copy mode on must save AllowEdit and
        /// ColumnEdit before overwriting them; in the other order the snapshots would hold the
        /// copy-mode values and switching off would leave every column read-only.
        /// </summary>
        [DefaultValue(false)]
        public bool IsCopyMode
        {
            get => _isCopyMode;
            set
            {
                if (_isCopyMode == value)
                {
                    return;
                }

                _isCopyMode = value;

                if (_isCopyMode)
                {
                    // The previous show mode is kept so the off branch can put it back exactly.
                    _editorShowModeBeforeCopyMode = OptionsBehavior.EditorShowMode;
                    OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
                    SaveAllowEditState();
                    SaveColumnEditState();
                    ApplyCopyModeAllowEditState(false);
                    ApplyCopyModeColumnEditState();
                    // Any open editor is closed and hidden so no in-place edit stays open in copy
                    // mode; RefreshData then repaints cells so CustomColumnDisplayText can
                    // substitute lookup text.
                    CloseEditor();
                    HideEditor();
                    RefreshData();
                    UpdateCopyModeNavigatorButton();
                }
                else
                {
                    // Restoring runs in the reverse order of saving: editors first, then
                    // AllowEdit, and each restore empties its snapshot map.
                    OptionsBehavior.EditorShowMode = _editorShowModeBeforeCopyMode;
                    RestoreColumnEditState();
                    RestoreAllowEditState();
                    RefreshData();
                    UpdateCopyModeNavigatorButton();
                }
            }
        }

        /// <summary>
        /// A null argument means a fresh default options object. The navigator is ensured on every
        /// call, but handlers are attached only on the first. If GridControl is still null here, no
        /// navigator is built, and ParentChanged tracking is not attached either, so nothing
        /// retries it later.
        /// </summary>
        public void Initialize(GridViewCellClipboardOptions options = null)
        {
            _compatibleCellClipboardOptions = options ?? new GridViewCellClipboardOptions();
            EnsureCompatibleCellClipboardOptions();
            EnsureCopyModeNavigatorButton();

            if (_isCompatibleCellClipboardEnabled)
            {
                return;
            }

            KeyDown += GridViewCustom_KeyDownCompatibleCellClipboard;
            _isCompatibleCellClipboardEnabled = true;
            // Lets a theme change recolour the navigator through StyleChange.
            MainForm.StyleChange += StyleChange;
        }

        /// <summary>
        /// Leaving copy mode through the setter restores column editors and AllowEdit; the attached
        /// event handlers are left in place.
        /// </summary>
        public void Close()
        {
            if (IsCopyMode)
            {
                IsCopyMode = false;
            }
        }

        private void StyleChange()
        {
            UpdateEmbeddedNavigatorAppearance(_copyModeNavigator);
        }

        /// <summary>
        /// Does nothing while the view has no GridControl; otherwise it starts parent tracking
        /// first, so later reparenting re-docks the navigator, then builds the navigator and sets
        /// the button state.
        /// </summary>
        private void EnsureCopyModeNavigatorButton()
        {
            if (GridControl == null)
            {
                return;
            }

            EnsureNavigatorHostTracking();
            EnsureTopNavigator();
            UpdateCopyModeNavigatorButton();
        }

        private void EnsureNavigatorHostTracking()
        {
            if (_isNavigatorHostTrackingEnabled)
            {
                return;
            }

            // ParentChanged moves the navigator panel along with the grid; Disposed releases the
            // navigator and its host with it.
            GridControl.ParentChanged += GridControl_ParentChanged;
            GridControl.Disposed += GridControl_Disposed;
            _isNavigatorHostTrackingEnabled = true;
        }

        private void GridControl_ParentChanged(object sender, EventArgs e)
        {
            EnsureTopNavigator();
            UpdateCopyModeNavigatorButton();
        }

        /// <summary>
        /// Disposing the host also disposes its child controls, including the label, so
        /// EnsureTopNavigator sees all three as disposed and recreates them if the grid is shown
        /// again.
        /// </summary>
        private void GridControl_Disposed(object sender, EventArgs e)
        {
            if (_copyModeNavigator != null)
            {
                _copyModeNavigator.ButtonClick -= EmbeddedNavigator_ButtonClick;
                _copyModeNavigator.Dispose();
                _copyModeNavigator = null;
            }

            if (_copyModeNavigatorHost != null)
            {
                _copyModeNavigatorHost.Dispose();
                _copyModeNavigatorHost = null;
            }
        }

        /// <summary>
        /// Needs a parent control; without one it returns and nothing is built. The host panel,
        /// navigator and label are created only when missing or disposed, so repeated calls reuse
        /// them and only fix their parents, docking and buttons.
        /// </summary>
        private void EnsureTopNavigator()
        {
            if (GridControl?.Parent == null)
            {
                return;
            }

            Control parent = GridControl.Parent;

            // The grid's own embedded navigator is turned off; the separate navigator in the host
            // panel replaces it.
            GridControl.UseEmbeddedNavigator = false;
            if (_copyModeNavigatorHost == null || _copyModeNavigatorHost.IsDisposed)
            {
                _copyModeNavigatorHost = new Panel
                {
                    Name = Name + "ClipboardNavigatorHost",
                    Dock = DockStyle.Top,
                    Height = 36,
                    Padding = new Padding(4),
                    TabStop = false
                };
            }

            if (_copyModeNavigator == null || _copyModeNavigator.IsDisposed)
            {
                _copyModeNavigator = new ControlNavigator
                {
                    Name = Name + "ClipboardNavigator",
                    Dock = DockStyle.None,
                    Height = 28,
                    NavigatableControl = GridControl,
                    TextLocation = NavigatorButtonsTextLocation.End,
                    ShowToolTips = true,
                    TabStop = false,
                    ToolTipController = _copyModeNavigatorToolTipController
                };

                _copyModeNavigator.ButtonClick += EmbeddedNavigator_ButtonClick;
            }

            if (_copyModeNavigatorLabel == null || _copyModeNavigatorLabel.IsDisposed)
            {
                _copyModeNavigatorLabel = new LabelControl
                {
                    Name = Name + "ClipboardNavigatorLabel",
                    AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default,
                    BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                    ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter,
                    ToolTip = COPY_MODE_NAVIGATOR_BUTTON_TAG,
                    ToolTipController = _copyModeNavigatorToolTipController
                };

                _copyModeNavigatorLabel.ImageOptions.SvgImage = Resources.about;
                _copyModeNavigatorLabel.ImageOptions.SvgImageSize = new Size(13, 13);
            }

            // Layout is suspended while controls are moved and re-docked, and resumed in finally
            // so an exception cannot leave the parent suspended.
            parent.SuspendLayout();
            try
            {
                // Each control is moved only when its parent differs, so a second call does not
                // remove and re-add controls.
                if (!ReferenceEquals(_copyModeNavigatorHost.Parent, parent))
                {
                    _copyModeNavigatorHost.Parent?.Controls.Remove(_copyModeNavigatorHost);
                    parent.Controls.Add(_copyModeNavigatorHost);
                }

                if (!ReferenceEquals(_copyModeNavigator.Parent, _copyModeNavigatorHost))
                {
                    _copyModeNavigator.Parent?.Controls.Remove(_copyModeNavigator);
                    _copyModeNavigatorHost.Controls.Add(_copyModeNavigator);
                }

                if (!ReferenceEquals(_copyModeNavigatorLabel.Parent, _copyModeNavigatorHost))
                {
                    _copyModeNavigatorLabel.Parent?.Controls.Remove(_copyModeNavigatorLabel);
                    _copyModeNavigatorHost.Controls.Add(_copyModeNavigatorLabel);
                }

                _copyModeNavigatorHost.Dock = DockStyle.Top;
                GridControl.Dock = DockStyle.Fill;
                // WinForms docks controls from the highest child index down, so the host at index
                // 1 takes the top strip first and the grid at index 0 fills the rest.
                parent.Controls.SetChildIndex(GridControl, 0);
                parent.Controls.SetChildIndex(_copyModeNavigatorHost, 1);
                _copyModeNavigator.NavigatableControl = GridControl;
                // Button changes are batched and EndUpdate runs in finally, so the navigator is
                // never left in update mode.
                _copyModeNavigator.Buttons.BeginUpdate();
                try
                {
                    _copyModeNavigator.Buttons.ImageList = _copyModeNavigatorImageCollection;
                    HideBuiltInNavigatorButtons(_copyModeNavigator);
                    // Only the toggle stays visible; built-in buttons and any other custom buttons
                    // are hidden.
                    HideForeignCustomNavigatorButtons(_copyModeNavigator);
                }
                finally
                {
                    _copyModeNavigator.Buttons.EndUpdate();
                }

                _copyModeNavigator.ToolTipController = _copyModeNavigatorToolTipController;
                // Looks up an existing toggle by Tag so repeated calls never add a second button.
                NavigatorCustomButton customButton = _copyModeNavigator.Buttons.CustomButtons
                    .Cast<NavigatorCustomButton>()
                    .FirstOrDefault(button => Equals(button.Tag, COPY_MODE_NAVIGATOR_BUTTON_TAG));

                if (customButton == null)
                {
                    customButton = _copyModeNavigator.Buttons.CustomButtons.Add();
                    customButton.Tag = COPY_MODE_NAVIGATOR_BUTTON_TAG;
                }

                customButton.Visible = true;
                customButton.Enabled = true;
            }
            finally
            {
                parent.ResumeLayout(true);
            }
        }

        /// <summary>
        /// Reacts only to the toggle button and marks the click handled so the navigator does no
        /// default action for it.
        /// </summary>
        private void EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            if (!Equals(e.Button?.Tag, COPY_MODE_NAVIGATOR_BUTTON_TAG))
            {
                return;
            }

            IsCopyMode = !IsCopyMode;
            e.Handled = true;
        }

        /// <summary>
        /// Syncs the button image, the label text, the layout and the colours with the current copy
        /// mode; it is called after every mode change and whenever the navigator is rebuilt.
        /// </summary>
        private void UpdateCopyModeNavigatorButton()
        {
            if (_copyModeNavigator == null || _copyModeNavigator.IsDisposed)
            {
                return;
            }

            NavigatorCustomButton customButton = _copyModeNavigator.Buttons.CustomButtons
                .Cast<NavigatorCustomButton>()
                .FirstOrDefault(button => Equals(button.Tag, COPY_MODE_NAVIGATOR_BUTTON_TAG));

            if (customButton == null)
            {
                return;
            }

            customButton.ImageIndex = _isCopyMode ? COPY_MODE_ENABLED_IMAGE_INDEX : COPY_MODE_DISABLED_IMAGE_INDEX;
            customButton.Hint = COPY_MODE_NAVIGATOR_BUTTON_TAG;

            string navigatorText = _isCopyMode ? ResourceTextUI.GridViewClipboard_UpdateCopyModeNavigatorButton_TurnOffClipboradMode : ResourceTextUI.GridViewClipboard_UpdateCopyModeNavigatorButton_TurnOnClipboradMode;

            // The navigator's own text is cleared; the label next to it carries the state text.
            _copyModeNavigator.TextStringFormat = string.Empty;
            if (_copyModeNavigatorLabel != null && !_copyModeNavigatorLabel.IsDisposed)
            {
                _copyModeNavigatorLabel.Text = navigatorText;
            }

            UpdateNavigatorLayout(navigatorText);
            UpdateEmbeddedNavigatorAppearance(_copyModeNavigator);
        }

        /// <summary>
        /// Chooses among four colour sets, dark or light theme by copy mode on or off. In copy mode
        /// the label text uses the theme's warning colour. The host panel takes its parent's back
        /// colour, or SystemColors.Control when it has no parent.
        /// </summary>
        private void UpdateEmbeddedNavigatorAppearance(ControlNavigator navigator)
        {
            if (navigator == null)
            {
                return;
            }

            bool isDarkTheme = AppTheme.IsDarkTheme(UserLookAndFeel.Default.ActiveSvgPaletteName);
            Color navigatorBackColor = isDarkTheme
                ? (_isCopyMode
                    ? Color.FromArgb(34, 58, 92)
                    : Color.FromArgb(58, 58, 58))
                : (_isCopyMode
                    ? Color.FromArgb(218, 236, 255)
                    : Color.FromArgb(244, 244, 244));
            Color navigatorBorderColor = isDarkTheme
                ? (_isCopyMode
                    ? Color.FromArgb(86, 156, 214)
                    : Color.FromArgb(110, 110, 110))
                : (_isCopyMode
                    ? Color.FromArgb(0, 120, 215)
                    : Color.FromArgb(160, 174, 192));
            Color navigatorForeColor = isDarkTheme
                ? (_isCopyMode
                    ? Color.FromArgb(220, 235, 255)
                    : Color.FromArgb(220, 220, 220))
                : (_isCopyMode
                    ? Color.FromArgb(0, 66, 130)
                    : Color.FromArgb(74, 85, 104));
            Color textForeColor = _isCopyMode ? ThemeColors.Instance.Warning : navigatorForeColor;

            navigator.BackColor = navigatorBackColor;
            navigator.Appearance.BackColor = navigatorBackColor;
            navigator.Appearance.ForeColor = navigatorForeColor;
            navigator.Appearance.BorderColor = navigatorBorderColor;
            navigator.Appearance.Options.UseBackColor = true;
            navigator.Appearance.Options.UseForeColor = true;
            navigator.Appearance.Options.UseBorderColor = true;

            navigator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            if (_copyModeNavigatorHost != null && !_copyModeNavigatorHost.IsDisposed)
            {
                _copyModeNavigatorHost.BackColor = _copyModeNavigatorHost.Parent?.BackColor ?? SystemColors.Control;
            }

            if (_copyModeNavigatorLabel != null && !_copyModeNavigatorLabel.IsDisposed)
            {
                _copyModeNavigatorLabel.Appearance.BackColor = Color.Transparent;
                _copyModeNavigatorLabel.Appearance.ForeColor = textForeColor;
                _copyModeNavigatorLabel.Appearance.Options.UseBackColor = true;
                _copyModeNavigatorLabel.Appearance.Options.UseForeColor = true;
            }
        }

        /// <summary>
        /// Sizes the label from its measured text plus the icon and a 4-pixel gap, centres it
        /// vertically in the host, and places the fixed 30x28 navigator 10 pixels left of the
        /// label's right edge. Example: text 120x15 and icon 13x13 give a 137x15 label at (4,
        /// (36-15)/2 = 10), so the navigator sits at x = 4+137-10 = 131.
        /// </summary>
        private void UpdateNavigatorLayout(string navigatorText)
        {
            if (_copyModeNavigator == null || _copyModeNavigator.IsDisposed ||
                _copyModeNavigatorLabel == null || _copyModeNavigatorLabel.IsDisposed)
            {
                return;
            }

            Size textSize = TextRenderer.MeasureText(navigatorText ?? string.Empty, _copyModeNavigatorLabel.Font);
            Size iconSize = _copyModeNavigatorLabel.ImageOptions.SvgImageSize;
            int labelWidth = textSize.Width;

            if (!iconSize.IsEmpty)
            {
                labelWidth += iconSize.Width + 4;
            }

            int labelHeight = Math.Max(textSize.Height, iconSize.Height);
            Size labelSize = new Size(labelWidth, labelHeight);

            _copyModeNavigatorLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            _copyModeNavigatorLabel.Size = labelSize;
            _copyModeNavigatorLabel.Location = new Point(
                4,
                (_copyModeNavigatorHost.Height - _copyModeNavigatorLabel.Height) / 2);

            _copyModeNavigator.Size = new Size(30, 28);
            _copyModeNavigator.Location = new Point(_copyModeNavigatorLabel.Right + -10, 4);
        }

        /// <summary>
        /// The label's ToolTip and the button's Hint are both the tag string, so both show the same
        /// super tooltip. Other tooltips pass through unchanged. Clearing e.ToolTip keeps the plain
        /// tag string from being shown.
        /// </summary>
        private void CopyModeNavigatorToolTipController_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            if (!string.Equals(e.ToolTip?.ToString(), COPY_MODE_NAVIGATOR_BUTTON_TAG, StringComparison.Ordinal))
            {
                return;
            }

            e.ToolTipType = ToolTipType.SuperTip;
            e.SuperTip = CreateCopyModeNavigatorSuperToolTip();
            e.ToolTip = null;
        }

        private static void HideBuiltInNavigatorButtons(ControlNavigator navigator)
        {
            ControlNavigatorButtons buttons = navigator.Buttons;

            buttons.Append.Visible = false;
            buttons.CancelEdit.Visible = false;
            buttons.Edit.Visible = false;
            buttons.EndEdit.Visible = false;
            buttons.First.Visible = false;
            buttons.Last.Visible = false;
            buttons.Next.Visible = false;
            buttons.NextPage.Visible = false;
            buttons.Prev.Visible = false;
            buttons.PrevPage.Visible = false;
            buttons.Remove.Visible = false;
        }

        /// <summary>
        /// Every custom button whose Tag differs from the toggle tag is hidden, and the toggle is
        /// made visible.
        /// </summary>
        private static void HideForeignCustomNavigatorButtons(ControlNavigator navigator)
        {
            foreach (NavigatorCustomButton customButton in navigator.Buttons.CustomButtons)
            {
                customButton.Visible = Equals(customButton.Tag, COPY_MODE_NAVIGATOR_BUTTON_TAG);
            }
        }

        /// <summary>
        /// A new tooltip is built on each show; items 2, 6 and 9 allow HTML text.
        /// </summary>
        private static SuperToolTip CreateCopyModeNavigatorSuperToolTip()
        {
            return new SuperToolTip
            {
                Items =
                {
                    new ToolTipTitleItem { Text = ResourceTextUI.GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_Title1 },
                    new ToolTipItem { Text = ResourceTextUI.GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem1 },
                    new ToolTipSeparatorItem(),
                    new ToolTipItem { Text = ResourceTextUI.GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem2, AllowHtmlText = DefaultBoolean.True },
                    new ToolTipItem { Text = ResourceTextUI.GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem3 },
                    new ToolTipItem { Text = ResourceTextUI.GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem4 },
                    new ToolTipItem { Text = ResourceTextUI.GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem5 },
                    new ToolTipItem { Text = ResourceTextUI.GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem6, AllowHtmlText = DefaultBoolean.True },
                    new ToolTipItem { Text = ResourceTextUI.GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem7 },
                    new ToolTipItem { Text = ResourceTextUI.GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem8 },
                    new ToolTipSeparatorItem(),
                    new ToolTipItem { Text = ResourceTextUI.GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem9, AllowHtmlText = DefaultBoolean.True },
                    new ToolTipItem { Text = ResourceTextUI.GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem10 }
                }
            };
        }

        /// <summary>
        /// The order of the Add calls sets the image indexes: disabled at 0 and enabled at 1,
        /// matching the two index constants.
        /// </summary>
        private static SvgImageCollection CreateCopyModeNavigatorImageCollection()
        {
            var imageCollection = new SvgImageCollection();
            imageCollection.Add("copy-mode-disabled", ResourcesFiles.__table_ed);
            imageCollection.Add("copy-mode-enabled", ResourcesFiles.__table_copy);
            imageCollection.ImageSize = new Size(20, 13);
            return imageCollection;
        }

        /// <summary>
        /// Does nothing outside copy mode or when an earlier handler already handled the key.
        /// Ctrl+C and Ctrl+V are always marked handled and suppressed, even when nothing is copied
        /// or pasted, so the grid's own clipboard handling never runs in copy mode.
        /// </summary>
        private void GridViewCustom_KeyDownCompatibleCellClipboard(object sender, KeyEventArgs e)
        {
            if (e.Handled || !_isCopyMode)
            {
                return;
            }

            if (e.Control && e.KeyCode == Keys.C)
            {
                // Ctrl+Shift+C and Ctrl+Alt+C both copy all selected rows as a block of every
                // visible column; with one row or fewer this falls back to the focused row.
                if (e.Shift)
                {
                    if (!TryCopySelectedCompatibleRowsAsTable())
                    {
                        TryCopyFocusedCompatibleRow();
                    }
                }
                else if (e.Alt)
                {
                    if (!TryCopySelectedCompatibleRowsAsTable())
                    {
                        TryCopyFocusedCompatibleRow();
                    }
                }
                else if (IsMultiRowCellSelectionActive())
                {
                    if (!TryCopySelectedCompatibleTableCells())
                    {
                        TryCopyFocusedCompatibleCell();
                    }
                }
                else if (IsSingleRowCellSelectionActive())
                {
                    if (!TryCopySelectedCompatibleRowCells())
                    {
                        TryCopyFocusedCompatibleCell();
                    }
                }
                else if (IsRowSelectionActive())
                {
                    if (!TryCopyFocusedCompatibleRow())
                    {
                        TryCopyFocusedCompatibleCell();
                    }
                }
                else
                {
                    TryCopyFocusedCompatibleCell();
                }

                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            // Paste prefers a table snapshot, then a row snapshot when rows are selected, then a
            // cell snapshot, then a row snapshot onto the selected rows, and finally plain text. A
            // false result also covers a matched snapshot that changed nothing, which lets the
            // text route try.
            if (e.Control && e.KeyCode == Keys.V)
            {
                if (HasCopiedTableInClipboard())
                {
                    if (!TryPasteCompatibleTable())
                    {
                        TryPasteTextValues();
                    }
                }
                else if (IsRowSelectionActive() && HasCopiedRowInClipboard())
                {
                    if (!TryPasteCompatibleRows())
                    {
                        TryPasteCompatibleCells();
                    }
                }
                else if (!TryPasteCompatibleCells() && !TryPasteCompatibleRows())
                {
                    TryPasteTextValues();
                }

                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Cancels every editor activation in copy mode, on top of AllowEdit being false for all
        /// columns.
        /// </summary>
        private void GridViewClipboard_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (_isCopyMode)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Lookup-with-hints editors are removed from their columns in copy mode, so cells would
        /// otherwise show raw key values; the saved editor turns each key back into its display
        /// text.
        /// </summary>
        private void GridViewClipboard_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (!_isCopyMode || e.Column == null)
            {
                return;
            }

            if (!_columnEditStateBeforeCopyMode.TryGetValue(e.Column, out RepositoryItem sourceEditor) || sourceEditor == null)
            {
                return;
            }

            if (sourceEditor is LookUpEditWithHints.RepositoryItemLookUpEditHints ||
                sourceEditor is RepositoryItemLookUpEdit)
            {
                e.DisplayText = sourceEditor.GetDisplayText(e.Value);
            }
        }

        /// <summary>
        /// Any open editor is flushed before values are read. The snapshot keeps the raw value, the
        /// editor key and the companion property, and a new 32-hex-digit GUID token goes both into
        /// the snapshot and onto the clipboard. Later pastes compare the two, so a copy made
        /// elsewhere invalidates this snapshot.
        /// </summary>
        private bool TryCopyFocusedCompatibleCell()
        {
            if (!_isCopyMode)
            {
                return false;
            }

            CloseEditor();
            PostEditor();

            int rowHandle = FocusedRowHandle;
            GridColumn column = FocusedColumn;
            if (!CanCopyCell(rowHandle, column))
            {
                return false;
            }

            _copiedCell = new CopiedGridCellData
            {
                Token = Guid.NewGuid().ToString("N"),
                Column = column,
                Value = GetRowCellValue(rowHandle, column),
                EditorKey = GetEditorKey(column),
                CompanionPropertyName = GetCompanionPropertyName(rowHandle, column),
                CompanionValue = GetCompanionPropertyValue(rowHandle, column)
            };
            _copiedRow = null;
            _copiedTable = null;

            var dataObject = new DataObject();
            string displayText = GetRowCellDisplayText(rowHandle, column);
            // Plain text is added only when non-empty, so an empty cell puts just the token format
            // on the clipboard.
            if (!string.IsNullOrEmpty(displayText))
            {
                dataObject.SetText(displayText);
            }

            // Passing true to SetDataObject keeps the data on the clipboard after the application
            // exits.
            dataObject.SetData(EnsureCompatibleCellClipboardOptions().ClipboardFormat, _copiedCell.Token);
            System.Windows.Forms.Clipboard.SetDataObject(dataObject, true);
            return true;
        }

        /// <summary>
        /// Used when two or more cells in one row are selected. Cells are taken in visible column
        /// order, and those rejected by CanCopyCell are dropped. The snapshot is flagged for
        /// sequential paste, so values later land by position from the start column rather than in
        /// their own columns.
        /// </summary>
        private bool TryCopySelectedCompatibleRowCells()
        {
            if (!_isCopyMode)
            {
                return false;
            }

            CloseEditor();
            PostEditor();

            GridCell[] selectedCells = GetSelectedCellsForSingleRowCopy();
            if (selectedCells.Length == 0)
            {
                return false;
            }

            List<CopiedGridRowCellData> copiedCells = selectedCells
                .Where(cell => CanCopyCell(cell.RowHandle, cell.Column))
                .Select(cell => new CopiedGridRowCellData
                {
                    Column = cell.Column,
                    Value = GetRowCellValue(cell.RowHandle, cell.Column),
                    EditorKey = GetEditorKey(cell.Column),
                    DisplayText = GetRowCellDisplayText(cell.RowHandle, cell.Column),
                    CompanionPropertyName = GetCompanionPropertyName(cell.RowHandle, cell.Column),
                    CompanionValue = GetCompanionPropertyValue(cell.RowHandle, cell.Column)
                })
                .ToList();

            if (copiedCells.Count == 0)
            {
                return false;
            }

            _copiedRow = CreateCopiedRowData(copiedCells, true);
            _copiedCell = null;
            _copiedTable = null;

            var dataObject = new DataObject();
            // Values are tab-joined in visible column order, for example three cells give
            // "a\tb\tc", so other applications paste them across columns.
            string displayText = string.Join(
                "\t",
                copiedCells.Select(cell => cell.DisplayText ?? string.Empty));

            if (!string.IsNullOrEmpty(displayText))
            {
                dataObject.SetText(displayText);
            }

            dataObject.SetData(DEFAULT_COPIED_ROW_CLIPBOARD_FORMAT, _copiedRow.Token);
            System.Windows.Forms.Clipboard.SetDataObject(dataObject, true);
            return true;
        }

        /// <summary>
        /// The focused row, or failing that the first selected data row, is copied across every
        /// visible column that passes CanCopyCell. The snapshot is not sequential, so each value
        /// later goes back into its own column.
        /// </summary>
        private bool TryCopyFocusedCompatibleRow()
        {
            if (!_isCopyMode)
            {
                return false;
            }

            CloseEditor();
            PostEditor();

            int rowHandle = GetSourceRowHandleForCopy();
            // GetSourceRowHandleForCopy returns int.MinValue when no data row is found, and group
            // rows have negative handles too.
            if (rowHandle < 0)
            {
                return false;
            }

            List<CopiedGridRowCellData> copiedCells = GetVisibleEditableColumns()
                .Where(column => CanCopyCell(rowHandle, column))
                .Select(column => new CopiedGridRowCellData
                {
                    Column = column,
                    Value = GetRowCellValue(rowHandle, column),
                    EditorKey = GetEditorKey(column),
                    DisplayText = GetRowCellDisplayText(rowHandle, column),
                    CompanionPropertyName = GetCompanionPropertyName(rowHandle, column),
                    CompanionValue = GetCompanionPropertyValue(rowHandle, column)
                })
                .ToList();

            if (copiedCells.Count == 0)
            {
                return false;
            }

            _copiedRow = CreateCopiedRowData(copiedCells);
            _copiedCell = null;
            _copiedTable = null;

            var dataObject = new DataObject();
            string displayText = string.Join(
                "\t",
                copiedCells.Select(cell => cell.DisplayText ?? string.Empty));

            if (!string.IsNullOrEmpty(displayText))
            {
                dataObject.SetText(displayText);
            }

            dataObject.SetData(DEFAULT_COPIED_ROW_CLIPBOARD_FORMAT, _copiedRow.Token);
            System.Windows.Forms.Clipboard.SetDataObject(dataObject, true);
            return true;
        }

        /// <summary>
        /// Selected cells are ordered by visible row and then visible column, and at least two
        /// distinct rows are required. Each row's cells become one row snapshot, and rows with no
        /// copyable cell are dropped. Table paste writes each cell into its own column.
        /// </summary>
        private bool TryCopySelectedCompatibleTableCells()
        {
            if (!_isCopyMode)
            {
                return false;
            }

            CloseEditor();
            PostEditor();

            GridCell[] selectedCells = GetSelectedCells()
                ?.Where(cell => cell.RowHandle >= 0 && cell.Column != null)
                .OrderBy(cell => GetVisibleIndex(cell.RowHandle))
                .ThenBy(cell => cell.Column.VisibleIndex)
                .ToArray();
            if (selectedCells == null || selectedCells.Length == 0)
            {
                return false;
            }

            // A selection within one row returns false here, so the caller falls back to copying
            // the focused cell.
            var uniqueRowCount = selectedCells.Select(cell => cell.RowHandle).Distinct().Count();
            if (uniqueRowCount <= 1)
            {
                return false;
            }

            List<CopiedGridRowData> copiedRows = selectedCells
                .GroupBy(cell => cell.RowHandle)
                .OrderBy(group => GetVisibleIndex(group.Key))
                .Select(group => CreateCopiedRowData(group.ToArray()))
                .Where(row => row != null && row.Cells.Count > 0)
                .ToList();

            return SetCopiedTable(copiedRows);
        }

        /// <summary>
        /// Copies the selected rows (whole rows or the rows of selected cells) as a block of all
        /// their visible columns. One row is not a block, and the caller falls back to the focused
        /// row.
        /// </summary>
        private bool TryCopySelectedCompatibleRowsAsTable()
        {
            if (!_isCopyMode)
            {
                return false;
            }

            CloseEditor();
            PostEditor();

            int[] rowHandles = GetSelectedRowHandlesForPaste()
                .Where(rowHandle => rowHandle >= 0)
                .OrderBy(rowHandle => GetVisibleIndex(rowHandle))
                .ToArray();
            if (rowHandles.Length <= 1)
            {
                return false;
            }

            List<CopiedGridRowData> copiedRows = rowHandles
                .Select(CreateVisibleColumnsRowData)
                .Where(row => row != null && row.Cells.Count > 0)
                .ToList();

            return SetCopiedTable(copiedRows);
        }

        /// <summary>
        /// The single copied value is written into every selected cell, or into the focused cell
        /// when nothing is selected. Each cell must be pasteable and its column equivalent to the
        /// source column. AfterPaste runs once, and only when something changed.
        /// </summary>
        private bool TryPasteCompatibleCells()
        {
            if (!_isCopyMode)
            {
                return false;
            }

            if (!HasCopiedCellInClipboard())
            {
                return false;
            }

            CloseEditor();
            PostEditor();

            bool hasChanges = false;
            foreach (GridCell selectedCell in GetSelectedCellsForPaste())
            {
                hasChanges |= PasteCompatibleCell(selectedCell.RowHandle, selectedCell.Column);
            }

            if (hasChanges)
            {
                CloseEditor();
                PostEditor();
                EnsureCompatibleCellClipboardOptions().AfterPaste?.Invoke(this);
            }

            return hasChanges;
        }

        /// <summary>
        /// Copies the row snapshot onto every target row from GetSelectedRowHandlesForPaste. In
        /// sequential mode the Nth copied cell goes to the Nth visible column starting at the start
        /// column. Example: cells copied from columns B and C, with focus on column E, go into E
        /// and F.
        /// </summary>
        private bool TryPasteCompatibleRows()
        {
            if (!_isCopyMode)
            {
                return false;
            }

            if (!HasCopiedRowInClipboard())
            {
                return false;
            }

            CloseEditor();
            PostEditor();

            bool hasChanges = false;
            int[] rowHandles = GetSelectedRowHandlesForPaste();

            if (_copiedRow.UseSequentialTargetColumns)
            {
                GridColumn startColumn = GetStartColumnForSequentialPaste();
                if (startColumn == null)
                {
                    return false;
                }

                GridColumn[] targetColumns = GetSequentialColumnsForPaste(startColumn, _copiedRow.Cells.Count);
                foreach (int rowHandle in rowHandles)
                {
                    hasChanges |= PasteCompatibleRowCellsSequentially(rowHandle, targetColumns, _copiedRow.Cells);
                }
            }
            else
            {
                // In non-sequential mode each copied cell returns to its own column in every
                // target row.
                foreach (int rowHandle in rowHandles)
                {
                    foreach (CopiedGridRowCellData copiedCell in _copiedRow.Cells)
                    {
                        hasChanges |= PasteCompatibleRowCell(rowHandle, copiedCell);
                    }
                }
            }

            if (hasChanges)
            {
                CloseEditor();
                PostEditor();
                EnsureCompatibleCellClipboardOptions().AfterPaste?.Invoke(this);
            }

            return hasChanges;
        }

        /// <summary>
        /// Pastes the table downward from the start row into consecutive visible data rows, each
        /// copied cell going to its own column. Example: with RowCount 10 and the start at visible
        /// index 8, only indices 8 and 9 are used and the third copied row is skipped.
        /// </summary>
        private bool TryPasteCompatibleTable()
        {
            if (!_isCopyMode)
            {
                return false;
            }

            if (!HasCopiedTableInClipboard())
            {
                return false;
            }

            CloseEditor();
            PostEditor();

            int startRowHandle = GetStartRowHandleForTablePaste();
            if (startRowHandle < 0)
            {
                return false;
            }

            int[] rowHandles = GetSequentialRowHandlesForPaste(startRowHandle, _copiedTable.Rows.Count);
            if (rowHandles.Length == 0)
            {
                return false;
            }

            bool hasChanges = false;
            // The grid may end before the snapshot does, so only the shorter of the two lengths is
            // pasted.
            int tableRowCount = Math.Min(rowHandles.Length, _copiedTable.Rows.Count);
            for (int rowIndex = 0; rowIndex < tableRowCount; rowIndex++)
            {
                foreach (CopiedGridRowCellData copiedCell in _copiedTable.Rows[rowIndex].Cells)
                {
                    hasChanges |= PasteCompatibleRowCell(rowHandles[rowIndex], copiedCell);
                }
            }

            if (hasChanges)
            {
                CloseEditor();
                PostEditor();
                EnsureCompatibleCellClipboardOptions().AfterPaste?.Invoke(this);
            }

            return hasChanges;
        }

        /// <summary>
        /// Converts clipboard text per target column. Text containing a tab or line break goes to
        /// the table path. Otherwise, with a pure row selection the whole text goes into the start
        /// column of each selected row. With selected cells the text goes into those cells, and
        /// with no selection it goes into the focused cell.
        /// </summary>
        private bool TryPasteTextValues()
        {
            if (!_isCopyMode)
            {
                return false;
            }

            if (!System.Windows.Forms.Clipboard.ContainsText())
            {
                return false;
            }

            string clipboardText = System.Windows.Forms.Clipboard.GetText();
            if (HasTabularTextSeparators(clipboardText))
            {
                return TryPasteTextTable(clipboardText);
            }

            if (IsRowSelectionActive())
            {
                GridColumn startColumn = GetStartColumnForSequentialPaste();
                if (startColumn == null)
                {
                    return false;
                }

                int[] rowHandles = GetSelectedRowHandlesForPaste();
                if (rowHandles.Length != 0)
                {
                    bool hasChanges = false;
                    foreach (int rowHandle in rowHandles)
                    {
                        hasChanges |= TryPasteTextValue(rowHandle, startColumn, clipboardText, false);
                    }

                    if (hasChanges)
                    {
                        CloseEditor();
                        PostEditor();
                        EnsureCompatibleCellClipboardOptions().AfterPaste?.Invoke(this);
                    }

                    return hasChanges;
                }
            }

            GridCell[] selectedCells = GetSelectedCellsForPaste();
            if (selectedCells == null || selectedCells.Length == 0)
            {
                if (FocusedRowHandle < 0 || FocusedColumn == null)
                {
                    return false;
                }

                // This path returns the result directly, so TryPasteTextValue fires AfterPaste
                // itself.
                return TryPasteTextValue(FocusedRowHandle, FocusedColumn, clipboardText, true);
            }

            // A single selected cell takes the text whole without splitting; several cells get the
            // text split into values.
            string[] clipboardValues = selectedCells.Length == 1
                ? new[] { clipboardText }
                : ParseClipboardTextValues(clipboardText);
            if (clipboardValues.Length == 0)
            {
                return false;
            }

            bool hasTextPasteChanges = false;
            // One value fills every selected cell; for example "5" with three selected cells sets
            // all three to the converted 5.
            if (clipboardValues.Length == 1)
            {
                string clipboardValue = clipboardValues[0];
                foreach (GridCell selectedCell in selectedCells)
                {
                    hasTextPasteChanges |= TryPasteTextValue(
                        selectedCell.RowHandle,
                        selectedCell.Column,
                        clipboardValue,
                        false);
                }
            }
            else
            {
                // Cells and values are paired by position, and surplus cells or values are
                // ignored.
                int cellCount = Math.Min(selectedCells.Length, clipboardValues.Length);
                for (int index = 0; index < cellCount; index++)
                {
                    GridCell selectedCell = selectedCells[index];
                    hasTextPasteChanges |= TryPasteTextValue(
                        selectedCell.RowHandle,
                        selectedCell.Column,
                        clipboardValues[index],
                        false);
                }
            }

            if (hasTextPasteChanges)
            {
                CloseEditor();
                PostEditor();
                EnsureCompatibleCellClipboardOptions().AfterPaste?.Invoke(this);
            }

            return hasTextPasteChanges;
        }

        /// <summary>
        /// Writes a text block starting at the focused cell, or the first selected cell when there
        /// is no focus. Row i goes to the i-th consecutive visible data row, and column j to the
        /// j-th visible column from the start. Example: "1\t2\n3\t4" fills the start cell and its
        /// right neighbour, then the same two columns in the next row.
        /// </summary>
        private bool TryPasteTextTable(string clipboardText)
        {
            GridCell startCell = GetStartCellForTablePaste();
            if (startCell == null || startCell.RowHandle < 0 || startCell.Column == null)
            {
                return false;
            }

            string[][] tableValues = ParseClipboardTextTable(clipboardText);
            if (tableValues.Length == 0)
            {
                return false;
            }

            int[] rowHandles = GetSequentialRowHandlesForPaste(startCell.RowHandle, tableValues.Length);
            if (rowHandles.Length == 0)
            {
                return false;
            }

            // tableValues is non-empty here, so Max cannot throw; ragged rows simply fill fewer
            // columns.
            int maxColumnCount = tableValues.Max(row => row.Length);
            if (maxColumnCount == 0)
            {
                return false;
            }

            GridColumn[] targetColumns = GetSequentialColumnsForPaste(startCell.Column, maxColumnCount);
            if (targetColumns.Length == 0)
            {
                return false;
            }

            bool hasChanges = false;
            // A single text row with a row selection is written into every selected row rather
            // than only the start row.
            if (tableValues.Length == 1 && IsRowSelectionActive())
            {
                string[] rowValues = tableValues[0];
                foreach (int rowHandle in GetSelectedRowHandlesForPaste())
                {
                    for (int columnIndex = 0; columnIndex < Math.Min(rowValues.Length, targetColumns.Length); columnIndex++)
                    {
                        hasChanges |= TryPasteTextValue(
                            rowHandle,
                            targetColumns[columnIndex],
                            rowValues[columnIndex],
                            false);
                    }
                }
            }
            else
            {
                for (int rowIndex = 0; rowIndex < Math.Min(tableValues.Length, rowHandles.Length); rowIndex++)
                {
                    string[] rowValues = tableValues[rowIndex];
                    for (int columnIndex = 0; columnIndex < Math.Min(rowValues.Length, targetColumns.Length); columnIndex++)
                    {
                        hasChanges |= TryPasteTextValue(
                            rowHandles[rowIndex],
                            targetColumns[columnIndex],
                            rowValues[columnIndex],
                            false);
                    }
                }
            }

            if (hasChanges)
            {
                CloseEditor();
                PostEditor();
                EnsureCompatibleCellClipboardOptions().AfterPaste?.Invoke(this);
            }

            return hasChanges;
        }

        /// <summary>
        /// Unites selected rows and the rows of selected cells in first-seen order, dropping
        /// negative and duplicate handles. Only when both are empty does it use the focused row,
        /// and a negative focused row gives an empty array.
        /// </summary>
        private int[] GetSelectedRowHandlesForPaste()
        {
            List<int> rowHandles = new List<int>();
            int[] selectedRows = GetSelectedRows();
            if (selectedRows != null && selectedRows.Length > 0)
            {
                foreach (int rowHandle in selectedRows)
                {
                    AddUniqueRowHandle(rowHandles, rowHandle);
                }
            }

            GridCell[] selectedCells = GetSelectedCells();
            if (selectedCells != null && selectedCells.Length > 0)
            {
                foreach (GridCell selectedCell in selectedCells)
                {
                    AddUniqueRowHandle(rowHandles, selectedCell.RowHandle);
                }
            }

            if (rowHandles.Count == 0)
            {
                AddUniqueRowHandle(rowHandles, FocusedRowHandle);
            }

            return rowHandles.ToArray();
        }

        /// <summary>
        /// Keeps only data cells, ordered by row handle and then visible column index. When no such
        /// cell is selected it falls back to the focused cell, and to an empty array when there is
        /// no focused data cell.
        /// </summary>
        private GridCell[] GetSelectedCellsForPaste()
        {
            GridCell[] selectedCells = GetSelectedCells()
                ?.Where(cell => cell.RowHandle >= 0 && cell.Column != null)
                .OrderBy(cell => cell.RowHandle)
                .ThenBy(cell => cell.Column.VisibleIndex)
                .ToArray();

            if (selectedCells != null && selectedCells.Length > 0)
            {
                return selectedCells;
            }

            if (FocusedRowHandle >= 0 && FocusedColumn != null)
            {
                return new[] { new GridCell(FocusedRowHandle, FocusedColumn) };
            }

            return Array.Empty<GridCell>();
        }

        /// <summary>
        /// The focused cell wins even when a selection exists; the selection is used only when
        /// nothing valid is focused.
        /// </summary>
        private GridCell GetStartCellForTablePaste()
        {
            if (FocusedRowHandle >= 0 && FocusedColumn != null)
            {
                return new GridCell(FocusedRowHandle, FocusedColumn);
            }

            return GetSelectedCellsForPaste().FirstOrDefault();
        }

        /// <summary>
        /// The first row of a pasted block: the focused row, otherwise the topmost selected row.
        /// </summary>
        private int GetStartRowHandleForTablePaste()
        {
            if (FocusedRowHandle >= 0)
            {
                return FocusedRowHandle;
            }

            return GetSelectedRowHandlesForPaste()
                .Where(rowHandle => rowHandle >= 0)
                .OrderBy(rowHandle => GetVisibleIndex(rowHandle))
                .DefaultIfEmpty(-1)
                .First();
        }

        /// <summary>
        /// Returns the selected data cells in visible column order when they all lie in one row,
        /// and an empty array when they span rows or none are selected.
        /// </summary>
        private GridCell[] GetSelectedCellsForSingleRowCopy()
        {
            GridCell[] selectedCells = GetSelectedCells()
                ?.Where(cell => cell.RowHandle >= 0 && cell.Column != null)
                .OrderBy(cell => cell.Column.VisibleIndex)
                .ToArray();

            if (selectedCells == null || selectedCells.Length == 0)
            {
                return Array.Empty<GridCell>();
            }

            int firstRowHandle = selectedCells[0].RowHandle;
            if (!selectedCells.All(cell => cell.RowHandle == firstRowHandle))
            {
                return Array.Empty<GridCell>();
            }

            return selectedCells;
        }

        /// <summary>
        /// Walks visible indexes from the start row, keeping only data-row handles, until rowCount
        /// rows are found or RowCount is reached. Group rows therefore do not use up a pasted row.
        /// It is empty when the start row is negative or not visible.
        /// </summary>
        private int[] GetSequentialRowHandlesForPaste(int startRowHandle, int rowCount)
        {
            if (startRowHandle < 0 || rowCount <= 0)
            {
                return Array.Empty<int>();
            }

            int startVisibleIndex = GetVisibleIndex(startRowHandle);
            if (startVisibleIndex < 0)
            {
                return Array.Empty<int>();
            }

            List<int> rowHandles = new List<int>();
            for (int visibleIndex = startVisibleIndex; visibleIndex < RowCount && rowHandles.Count < rowCount; visibleIndex++)
            {
                int rowHandle = GetVisibleRowHandle(visibleIndex);
                if (rowHandle >= 0)
                {
                    rowHandles.Add(rowHandle);
                }
            }

            return rowHandles.ToArray();
        }

        /// <summary>
        /// The focused column, otherwise the column of the first paste cell; null when neither
        /// exists, which stops the paste.
        /// </summary>
        private GridColumn GetStartColumnForSequentialPaste()
        {
            if (FocusedColumn != null)
            {
                return FocusedColumn;
            }

            return GetSelectedCellsForPaste().FirstOrDefault()?.Column;
        }

        /// <summary>
        /// Returns up to columnCount visible columns at or right of the start column, in visible
        /// order. Example: visible columns A,B,C,D, start B, count 3 gives B,C,D, and count 5 also
        /// gives only B,C,D. Editability is checked later, per cell.
        /// </summary>
        private GridColumn[] GetSequentialColumnsForPaste(GridColumn startColumn, int columnCount)
        {
            if (startColumn == null || columnCount <= 0)
            {
                return Array.Empty<GridColumn>();
            }

            return GetVisibleEditableColumns()
                .Where(column => column.VisibleIndex >= startColumn.VisibleIndex)
                .Take(columnCount)
                .ToArray();
        }

        /// <summary>
        /// Skips negative handles and handles already present, keeping first-seen order.
        /// </summary>
        private static void AddUniqueRowHandle(List<int> rowHandles, int rowHandle)
        {
            if (rowHandle < 0 || rowHandles.Contains(rowHandle))
            {
                return;
            }

            rowHandles.Add(rowHandle);
        }

        /// <summary>
        /// An options delegate, when set, fully replaces the default rule, which is the editability
        /// check in IsCellAvailableForClipboard.
        /// </summary>
        private bool CanCopyCell(int rowHandle, GridColumn column)
        {
            GridViewCellClipboardOptions options = EnsureCompatibleCellClipboardOptions();
            if (options.CanCopyCell != null)
            {
                return options.CanCopyCell(this, rowHandle, column);
            }

            return IsEditableCell(rowHandle, column);
        }

        /// <summary>
        /// True only when a cell snapshot exists and the clipboard holds the cell format with the
        /// same token, compared ordinally. Any later copy, in this grid or another application,
        /// replaces the token and makes this false.
        /// </summary>
        private bool HasCopiedCellInClipboard()
        {
            var options = EnsureCompatibleCellClipboardOptions();
            if (_copiedCell == null || !System.Windows.Forms.Clipboard.ContainsData(options.ClipboardFormat))
            {
                return false;
            }

            return string.Equals(
                System.Windows.Forms.Clipboard.GetData(options.ClipboardFormat)?.ToString(),
                _copiedCell.Token,
                StringComparison.Ordinal);
        }

        private bool HasCopiedRowInClipboard()
        {
            if (_copiedRow == null || !System.Windows.Forms.Clipboard.ContainsData(DEFAULT_COPIED_ROW_CLIPBOARD_FORMAT))
            {
                return false;
            }

            return string.Equals(
                System.Windows.Forms.Clipboard.GetData(DEFAULT_COPIED_ROW_CLIPBOARD_FORMAT)?.ToString(),
                _copiedRow.Token,
                StringComparison.Ordinal);
        }

        private bool HasCopiedTableInClipboard()
        {
            if (_copiedTable == null || !System.Windows.Forms.Clipboard.ContainsData(DEFAULT_COPIED_TABLE_CLIPBOARD_FORMAT))
            {
                return false;
            }

            return string.Equals(
                System.Windows.Forms.Clipboard.GetData(DEFAULT_COPIED_TABLE_CLIPBOARD_FORMAT)?.ToString(),
                _copiedTable.Token,
                StringComparison.Ordinal);
        }

        /// <summary>
        /// Writes the copied cell into one target. When the target already holds the same value,
        /// only the companion property is offered for update; otherwise the companion is tried
        /// first, then the cell value.
        /// </summary>
        private bool PasteCompatibleCell(int rowHandle, GridColumn column)
        {
            if (!CanPasteCell(rowHandle, column) || !AreEquivalentColumns(column))
            {
                return false;
            }

            object currentValue = GetRowCellValue(rowHandle, column);
            if (Equals(currentValue, _copiedCell.Value))
            {
                return TrySetCompanionPropertyValue(
                    rowHandle,
                    _copiedCell.CompanionPropertyName,
                    _copiedCell.CompanionValue);
            }

            return TryPasteCellValue(
                rowHandle,
                column,
                _copiedCell.Value,
                _copiedCell.CompanionPropertyName,
                _copiedCell.CompanionValue);
        }

        private bool CanPasteCell(int rowHandle, GridColumn column)
        {
            GridViewCellClipboardOptions options = EnsureCompatibleCellClipboardOptions();
            if (options.CanPasteCell != null)
            {
                return options.CanPasteCell(this, rowHandle, column);
            }

            return IsEditableCell(rowHandle, column);
        }

        /// <summary>
        /// Converts text for the column and writes it only when it differs from the current value.
        /// invokeAfterPaste is true only for the lone focused-cell paste; batch callers pass false
        /// and fire AfterPaste once themselves.
        /// </summary>
        private bool TryPasteTextValue(int rowHandle, GridColumn column, string pastedText, bool invokeAfterPaste)
        {
            if (!CanPasteCell(rowHandle, column) || !TryConvertTextValue(rowHandle, column, pastedText, out object convertedValue))
            {
                return false;
            }

            object currentValue = GetRowCellValue(rowHandle, column);
            if (Equals(currentValue, convertedValue))
            {
                return false;
            }

            SetRowCellValue(rowHandle, column, convertedValue);

            if (invokeAfterPaste)
            {
                CloseEditor();
                PostEditor();
                EnsureCompatibleCellClipboardOptions().AfterPaste?.Invoke(this);
            }

            return true;
        }

        /// <summary>
        /// Tried in order: a lookup key whose display text matches; the current value when its
        /// display text already equals the text; raw text for string, object or untyped columns; a
        /// default for blank text; enum, bool and culture-aware conversion. Any conversion
        /// exception returns false, and the cell is not written.
        /// </summary>
        private bool TryConvertTextValue(int rowHandle, GridColumn column, string pastedText, out object convertedValue)
        {
            convertedValue = pastedText;

            RepositoryItemLookUpEdit lookUpEdit = GetEditorKey(column) as RepositoryItemLookUpEdit;
            if (lookUpEdit != null)
            {
                object keyValue = lookUpEdit.GetKeyValueByDisplayText(pastedText);
                if (keyValue != null && keyValue != DBNull.Value)
                {
                    convertedValue = keyValue;
                    return true;
                }
                // Keeps the current key when its display text matches even though no key was found
                // by text, so pasting a cell's own text changes nothing.
                object currentValue = GetRowCellValue(rowHandle, column);
                string currentDisplayText = GetDisplayTextFromEditor(lookUpEdit, currentValue);
                if (string.Equals(currentDisplayText, pastedText, StringComparison.CurrentCulture))
                {
                    convertedValue = currentValue;
                    return true;
                }
            }

            Type columnType = Nullable.GetUnderlyingType(column.ColumnType) ?? column.ColumnType;
            if (columnType == null || columnType == typeof(string) || columnType == typeof(object))
            {
                convertedValue = pastedText;
                return true;
            }

            if (string.IsNullOrWhiteSpace(pastedText))
            {
                // Blank text gives the default of a non-nullable value type and null otherwise: an
                // int column gets 0, an int? column null, a bool column false.
                convertedValue = column.ColumnType != null &&
                                 Nullable.GetUnderlyingType(column.ColumnType) == null &&
                                 columnType.IsValueType
                    ? Activator.CreateInstance(columnType)
                    : null;
                return true;
            }

            try
            {
                if (columnType.IsEnum)
                {
                    // Enum.Parse ignores case and also accepts a numeric string.
                    convertedValue = Enum.Parse(columnType, pastedText, true);
                    return true;
                }

                if (columnType == typeof(bool))
                {
                    if (bool.TryParse(pastedText, out bool boolValue))
                    {
                        convertedValue = boolValue;
                        return true;
                    }

                    // Besides "true" and "false", "1" and "+" mean true and "0" and "-" mean
                    // false; any other text falls through to Convert.ChangeType, which throws and
                    // returns false.
                    if (pastedText == "1" || pastedText == "+")
                    {
                        convertedValue = true;
                        return true;
                    }

                    if (pastedText == "0" || pastedText == "-")
                    {
                        convertedValue = false;
                        return true;
                    }
                }

                // Uses the current culture, so "1,5" parses as 1.5 for a double where the comma is
                // the decimal separator.
                convertedValue = Convert.ChangeType(pastedText, columnType, CultureInfo.CurrentCulture);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The target is always the copied cell's own column, so the equivalence check mostly
        /// matters when an options delegate overrides it or the column's editor changed since the
        /// copy.
        /// </summary>
        private bool PasteCompatibleRowCell(int rowHandle, CopiedGridRowCellData copiedCell)
        {
            if (copiedCell?.Column == null)
            {
                return false;
            }

            GridColumn targetColumn = copiedCell.Column;
            if (!CanPasteCell(rowHandle, targetColumn) ||
                !AreEquivalentColumns(copiedCell.Column, copiedCell.EditorKey, targetColumn))
            {
                return false;
            }

            object currentValue = GetRowCellValue(rowHandle, targetColumn);
            if (Equals(currentValue, copiedCell.Value))
            {
                return TrySetCompanionPropertyValue(
                    rowHandle,
                    copiedCell.CompanionPropertyName,
                    copiedCell.CompanionValue);
            }

            return TryPasteCellValue(
                rowHandle,
                targetColumn,
                copiedCell.Value,
                copiedCell.CompanionPropertyName,
                copiedCell.CompanionValue);
        }

        /// <summary>
        /// Pairs copied cells with target columns by position up to the shorter list. A typed value
        /// is tried when the columns are equivalent. If that is skipped or changes nothing, the
        /// copied display text is converted for the target instead. Example: a lookup shown as
        /// "Active", pasted into a string column, writes "Active". Each changed row is refreshed.
        /// </summary>
        private bool PasteCompatibleRowCellsSequentially(
            int rowHandle,
            GridColumn[] targetColumns,
            List<CopiedGridRowCellData> copiedCells)
        {
            if (targetColumns == null || copiedCells == null)
            {
                return false;
            }

            bool hasChanges = false;
            int cellCount = Math.Min(targetColumns.Length, copiedCells.Count);
            for (int index = 0; index < cellCount; index++)
            {
                CopiedGridRowCellData copiedCell = copiedCells[index];
                if (copiedCell == null || targetColumns[index] == null)
                {
                    continue;
                }

                GridColumn targetColumn = targetColumns[index];
                bool changed = false;

                if (AreEquivalentColumns(copiedCell.Column, copiedCell.EditorKey, targetColumn))
                {
                    changed = TryPasteCellValue(
                        rowHandle,
                        targetColumn,
                        copiedCell.Value,
                        copiedCell.CompanionPropertyName,
                        copiedCell.CompanionValue);
                }

                if (!changed)
                {
                    changed = TryPasteTextValue(
                        rowHandle,
                        targetColumn,
                        copiedCell.DisplayText ?? string.Empty,
                        false);
                }

                if (!changed)
                {
                    continue;
                }

                RefreshRow(rowHandle);
                hasChanges = true;
            }

            return hasChanges;
        }

        /// <summary>
        /// The single-cell overload compares against the cell snapshot and is false when there is
        /// none.
        /// </summary>
        private bool AreEquivalentColumns(GridColumn targetColumn)
        {
            if (_copiedCell?.Column == null || targetColumn == null)
            {
                return false;
            }

            return AreEquivalentColumns(_copiedCell.Column, _copiedCell.EditorKey, targetColumn);
        }

        /// <summary>
        /// An options delegate overrides everything. Otherwise columns match when they share the
        /// same non-null editor instance by reference, or have the same non-blank FieldName by
        /// ordinal comparison. Two columns bound to different fields but sharing one repository
        /// item therefore count as equivalent.
        /// </summary>
        private bool AreEquivalentColumns(GridColumn sourceColumn, object sourceEditorKey, GridColumn targetColumn)
        {
            if (sourceColumn == null || targetColumn == null)
            {
                return false;
            }

            GridViewCellClipboardOptions options = EnsureCompatibleCellClipboardOptions();
            if (options.AreEquivalentColumns != null)
            {
                return options.AreEquivalentColumns(this, sourceColumn, targetColumn);
            }

            object targetEditorKey = GetEditorKey(targetColumn);
            if (sourceEditorKey != null && targetEditorKey != null && sourceEditorKey == targetEditorKey)
            {
                return true;
            }

            return !string.IsNullOrWhiteSpace(sourceColumn.FieldName) &&
                   string.Equals(sourceColumn.FieldName, targetColumn.FieldName, StringComparison.Ordinal);
        }

        /// <summary>
        /// Creates the options lazily and fills a blank ClipboardFormat with the default. It
        /// returns the same instance every time, so the delegates and format set through Initialize
        /// persist.
        /// </summary>
        private GridViewCellClipboardOptions EnsureCompatibleCellClipboardOptions()
        {
            if (_compatibleCellClipboardOptions == null)
            {
                _compatibleCellClipboardOptions = new GridViewCellClipboardOptions();
            }

            if (string.IsNullOrWhiteSpace(_compatibleCellClipboardOptions.ClipboardFormat))
            {
                _compatibleCellClipboardOptions.ClipboardFormat = DEFAULT_COPIED_CELL_CLIPBOARD_FORMAT;
            }

            return _compatibleCellClipboardOptions;
        }

        /// <summary>
        /// Stores the rows as the only snapshot under a new token. Rows are joined with
        /// Environment.NewLine and cells with tabs, for example "a\tb\r\nc\td" on Windows, so
        /// spreadsheets receive a block. It returns false for null or empty input without touching
        /// the clipboard.
        /// </summary>
        private bool SetCopiedTable(List<CopiedGridRowData> copiedRows)
        {
            if (copiedRows == null || copiedRows.Count == 0)
            {
                return false;
            }

            _copiedTable = new CopiedGridTableData
            {
                Token = Guid.NewGuid().ToString("N"),
                Rows = copiedRows
            };
            _copiedCell = null;
            _copiedRow = null;

            var dataObject = new DataObject();
            string displayText = string.Join(
                Environment.NewLine,
                copiedRows.Select(row => string.Join(
                    "\t",
                    row.Cells.Select(cell => cell.DisplayText ?? string.Empty))));

            if (!string.IsNullOrEmpty(displayText))
            {
                dataObject.SetText(displayText);
            }

            dataObject.SetData(DEFAULT_COPIED_TABLE_CLIPBOARD_FORMAT, _copiedTable.Token);
            System.Windows.Forms.Clipboard.SetDataObject(dataObject, true);
            return true;
        }

        /// <summary>
        /// Normalizes CRLF to LF, drops trailing empty lines, then flattens every row into one list
        /// of tab-separated values. Example: "a\tb\r\nc\r\n" gives ["a","b","c"]. A lone CR is not
        /// treated as a line break.
        /// </summary>
        private static string[] ParseClipboardTextValues(string clipboardText)
        {
            if (string.IsNullOrEmpty(clipboardText))
            {
                return Array.Empty<string>();
            }

            string normalizedText = clipboardText.Replace("\r\n", "\n");
            List<string> rows = normalizedText.Split(new[] { '\n' }, StringSplitOptions.None).ToList();
            while (rows.Count > 0 && rows[rows.Count - 1].Length == 0)
            {
                rows.RemoveAt(rows.Count - 1);
            }

            return rows
                .SelectMany(row => row.Split(new[] { '\t' }, StringSplitOptions.None))
                .ToArray();
        }

        /// <summary>
        /// Same normalization, but keeps the row structure: "a\tb\r\nc\r\n" gives
        /// [["a","b"],["c"]].
        /// </summary>
        private static string[][] ParseClipboardTextTable(string clipboardText)
        {
            if (string.IsNullOrEmpty(clipboardText))
            {
                return Array.Empty<string[]>();
            }

            string normalizedText = clipboardText.Replace("\r\n", "\n");
            List<string> rows = normalizedText.Split(new[] { '\n' }, StringSplitOptions.None).ToList();
            while (rows.Count > 0 && rows[rows.Count - 1].Length == 0)
            {
                rows.RemoveAt(rows.Count - 1);
            }

            return rows
                .Select(row => row.Split(new[] { '\t' }, StringSplitOptions.None))
                .ToArray();
        }

        /// <summary>
        /// Any tab, LF or CR makes the text be handled as a table.
        /// </summary>
        private static bool HasTabularTextSeparators(string clipboardText)
        {
            return !string.IsNullOrEmpty(clipboardText) &&
                   (clipboardText.IndexOf('\t') >= 0 ||
                    clipboardText.IndexOf('\n') >= 0 ||
                    clipboardText.IndexOf('\r') >= 0);
        }

        /// <summary>
        /// Clears any earlier snapshot and records every column, so restoring later covers exactly
        /// the columns present when copy mode began.
        /// </summary>
        private void SaveAllowEditState()
        {
            _allowEditStateBeforeCopyMode.Clear();
            foreach (GridColumn column in Columns)
            {
                if (column == null)
                {
                    continue;
                }

                _allowEditStateBeforeCopyMode[column] = column.OptionsColumn.AllowEdit;
            }
        }

        /// <summary>
        /// Called only with false here, making every column read-only during copy mode.
        /// </summary>
        private void ApplyCopyModeAllowEditState(bool allowEdit)
        {
            foreach (GridColumn column in Columns)
            {
                if (column == null)
                {
                    continue;
                }

                column.OptionsColumn.AllowEdit = allowEdit;
            }
        }

        /// <summary>
        /// Restores only the recorded columns; columns added during copy mode keep their own
        /// AllowEdit. Clearing the map makes IsCellAvailableForClipboard fall back to the live
        /// AllowEdit.
        /// </summary>
        private void RestoreAllowEditState()
        {
            foreach (var columnState in _allowEditStateBeforeCopyMode)
            {
                if (columnState.Key == null)
                {
                    continue;
                }

                columnState.Key.OptionsColumn.AllowEdit = columnState.Value;
            }

            _allowEditStateBeforeCopyMode.Clear();
        }

        private void SaveColumnEditState()
        {
            _columnEditStateBeforeCopyMode.Clear();
            foreach (GridColumn column in Columns)
            {
                if (column == null)
                {
                    continue;
                }

                _columnEditStateBeforeCopyMode[column] = column.ColumnEdit;
            }
        }

        /// <summary>
        /// Only lookup-with-hints editors are removed; CustomColumnDisplayText and GetEditorKey
        /// reach them through the saved map.
        /// </summary>
        private void ApplyCopyModeColumnEditState()
        {
            foreach (GridColumn column in Columns)
            {
                if (column?.ColumnEdit is LookUpEditWithHints.RepositoryItemLookUpEditHints)
                {
                    column.ColumnEdit = null;
                }
            }
        }

        private void RestoreColumnEditState()
        {
            foreach (var columnState in _columnEditStateBeforeCopyMode)
            {
                if (columnState.Key == null)
                {
                    continue;
                }

                columnState.Key.ColumnEdit = columnState.Value;
            }

            _columnEditStateBeforeCopyMode.Clear();
        }

        /// <summary>
        /// Requires a data row and a focusable column with a field name. Outside copy mode the live
        /// AllowEdit decides. In copy mode the saved pre-copy AllowEdit decides, because the live
        /// values are all false; columns without a saved entry use the live value.
        /// </summary>
        private bool IsCellAvailableForClipboard(int rowHandle, GridColumn column)
        {
            if (rowHandle < 0 ||
                column == null ||
                !column.OptionsColumn.AllowFocus ||
                string.IsNullOrWhiteSpace(column.FieldName))
            {
                return false;
            }

            if (!_isCopyMode)
            {
                return column.OptionsColumn.AllowEdit;
            }

            if (!_allowEditStateBeforeCopyMode.TryGetValue(column, out bool allowEdit))
            {
                return column.OptionsColumn.AllowEdit;
            }

            return allowEdit;
        }

        /// <summary>
        /// True only for two or more selected cells in one row, so a single selected cell goes to
        /// the row-selection or focused-cell branch.
        /// </summary>
        private bool IsSingleRowCellSelectionActive()
        {
            return GetSelectedCellsForSingleRowCopy().Length > 1;
        }

        /// <summary>
        /// True when selected data cells span at least two distinct rows; Skip(1).Any() stops at
        /// the second distinct row.
        /// </summary>
        private bool IsMultiRowCellSelectionActive()
        {
            GridCell[] selectedCells = GetSelectedCells();
            if (selectedCells == null)
            {
                return false;
            }

            return selectedCells
                .Where(cell => cell.RowHandle >= 0 && cell.Column != null)
                .Select(cell => cell.RowHandle)
                .Distinct()
                .Skip(1)
                .Any();
        }

        /// <summary>
        /// Counts as a row selection only when a selected data row exists and no cells are
        /// selected.
        /// </summary>
        private bool IsRowSelectionActive()
        {
            int[] selectedRows = GetSelectedRows();
            if (selectedRows == null || !selectedRows.Any(rowHandle => rowHandle >= 0))
            {
                return false;
            }

            return (GetSelectedCells()?.Length ?? 0) == 0;
        }

        /// <summary>
        /// int.MinValue marks "no source row" for callers that test for a negative value.
        /// </summary>
        private int GetSourceRowHandleForCopy()
        {
            if (FocusedRowHandle >= 0)
            {
                return FocusedRowHandle;
            }

            int[] selectedRows = GetSelectedRows();
            if (selectedRows != null)
            {
                foreach (int rowHandle in selectedRows)
                {
                    if (rowHandle >= 0)
                    {
                        return rowHandle;
                    }
                }
            }

            return int.MinValue;
        }

        /// <summary>
        /// Filters by visibility only and orders by VisibleIndex; whether a cell may be copied or
        /// pasted is decided per cell afterwards.
        /// </summary>
        private IEnumerable<GridColumn> GetVisibleEditableColumns()
        {
            return Columns
                .Cast<GridColumn>()
                .Where(column => column != null && column.Visible && column.VisibleIndex >= 0)
                .OrderBy(column => column.VisibleIndex);
        }

        /// <summary>
        /// Returns null when no column passes CanCopyCell, and callers drop null rows.
        /// </summary>
        private CopiedGridRowData CreateCopiedRowData(int rowHandle, IEnumerable<GridColumn> columns)
        {
            List<CopiedGridRowCellData> copiedCells = columns
                .Where(column => CanCopyCell(rowHandle, column))
                .Select(column => new CopiedGridRowCellData
                {
                    Column = column,
                    Value = GetRowCellValue(rowHandle, column),
                    EditorKey = GetEditorKey(column),
                    DisplayText = GetRowCellDisplayText(rowHandle, column),
                    CompanionPropertyName = GetCompanionPropertyName(rowHandle, column),
                    CompanionValue = GetCompanionPropertyValue(rowHandle, column)
                })
                .ToList();

            return copiedCells.Count > 0 ? CreateCopiedRowData(copiedCells) : null;
        }

        /// <summary>
        /// Same snapshot as the column overload, built from explicit cells, which may belong to a
        /// single row group.
        /// </summary>
        private CopiedGridRowData CreateCopiedRowData(IEnumerable<GridCell> cells)
        {
            List<CopiedGridRowCellData> copiedCells = cells
                .Where(cell => CanCopyCell(cell.RowHandle, cell.Column))
                .Select(cell => new CopiedGridRowCellData
                {
                    Column = cell.Column,
                    Value = GetRowCellValue(cell.RowHandle, cell.Column),
                    EditorKey = GetEditorKey(cell.Column),
                    DisplayText = GetRowCellDisplayText(cell.RowHandle, cell.Column),
                    CompanionPropertyName = GetCompanionPropertyName(cell.RowHandle, cell.Column),
                    CompanionValue = GetCompanionPropertyValue(cell.RowHandle, cell.Column)
                })
                .ToList();

            return copiedCells.Count > 0 ? CreateCopiedRowData(copiedCells) : null;
        }

        /// <summary>
        /// Every row snapshot gets its own token. For tables only the table token goes onto the
        /// clipboard, so the row tokens inside it are never checked.
        /// </summary>
        private static CopiedGridRowData CreateCopiedRowData(
            List<CopiedGridRowCellData> copiedCells,
            bool useSequentialTargetColumns = false)
        {
            return new CopiedGridRowData
            {
                Token = Guid.NewGuid().ToString("N"),
                Cells = copiedCells,
                UseSequentialTargetColumns = useSequentialTargetColumns
            };
        }

        /// <summary>
        /// In copy mode it returns the editor saved before copy mode, so removed lookup-with-hints
        /// editors still act as keys. Otherwise it returns RealColumnEdit, or ColumnEdit when that
        /// is null. Keys drive both column equivalence and lookup text conversion.
        /// </summary>
        private object GetEditorKey(GridColumn column)
        {
            if (column == null)
            {
                return null;
            }

            if (_isCopyMode && _columnEditStateBeforeCopyMode.TryGetValue(column, out RepositoryItem originalEditor) && originalEditor != null)
            {
                return originalEditor;
            }

            return column.RealColumnEdit ?? column.ColumnEdit;
        }

        /// <summary>
        /// Returns false without writing when the cell is not pasteable or already holds the value.
        /// </summary>
        private bool TrySetCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!CanPasteCell(rowHandle, column))
            {
                return false;
            }

            object currentValue = GetRowCellValue(rowHandle, column);
            if (Equals(currentValue, value))
            {
                return false;
            }

            SetRowCellValue(rowHandle, column, value);
            return true;
        }

        /// <summary>
        /// The companion property is tried first; when it changes, the cell value itself is not
        /// written and true is returned.
        /// </summary>
        private bool TryPasteCellValue(
            int rowHandle,
            GridColumn column,
            object value,
            string companionPropertyName,
            object companionValue)
        {
            if (TrySetCompanionPropertyValue(rowHandle, companionPropertyName, companionValue))
            {
                return true;
            }

            return TrySetCellValue(rowHandle, column, value);
        }

        /// <summary>
        /// A companion is a public instance property named FieldName plus "Cmd" on the row object,
        /// for example "PriceCmd" for "Price", and it must be readable and writable. Nested field
        /// names containing '.' never have one.
        /// </summary>
        private string GetCompanionPropertyName(int rowHandle, GridColumn column)
        {
            if (rowHandle < 0 ||
                column == null ||
                string.IsNullOrWhiteSpace(column.FieldName) ||
                column.FieldName.Contains("."))
            {
                return null;
            }

            object row = GetRow(rowHandle);
            PropertyInfo companionProperty = row?.GetType().GetProperty(
                column.FieldName + "Cmd",
                BindingFlags.Public | BindingFlags.Instance);
            if (companionProperty == null || !companionProperty.CanRead || !companionProperty.CanWrite)
            {
                return null;
            }

            return companionProperty.Name;
        }

        /// <summary>
        /// Reads the companion through reflection; null when the column has none or the row object
        /// is null.
        /// </summary>
        private object GetCompanionPropertyValue(int rowHandle, GridColumn column)
        {
            string companionPropertyName = GetCompanionPropertyName(rowHandle, column);
            if (string.IsNullOrWhiteSpace(companionPropertyName))
            {
                return null;
            }

            object row = GetRow(rowHandle);
            return row?.GetType().GetProperty(
                companionPropertyName,
                BindingFlags.Public | BindingFlags.Instance)?.GetValue(row);
        }

        /// <summary>
        /// Writes only when the stored value differs, so re-pasting an identical companion reports
        /// no change.
        /// </summary>
        private bool TrySetCompanionPropertyValue(int rowHandle, string companionPropertyName, object companionValue)
        {
            if (rowHandle < 0 || string.IsNullOrWhiteSpace(companionPropertyName))
            {
                return false;
            }

            object row = GetRow(rowHandle);
            PropertyInfo companionProperty = row?.GetType().GetProperty(
                companionPropertyName,
                BindingFlags.Public | BindingFlags.Instance);
            if (companionProperty == null || !companionProperty.CanWrite)
            {
                return false;
            }

            if (Equals(companionProperty.GetValue(row), companionValue))
            {
                return false;
            }

            companionProperty.SetValue(row, companionValue);
            return true;
        }

        /// <summary>
        /// Without an editor the value's ToString is used; a null result becomes an empty string so
        /// ordinal and culture comparisons never see null.
        /// </summary>
        private static string GetDisplayTextFromEditor(RepositoryItem editor, object value)
        {
            if (editor == null)
            {
                return value?.ToString() ?? string.Empty;
            }

            return editor.GetDisplayText(value) ?? string.Empty;
        }

        private bool IsEditableCell(int rowHandle, GridColumn column)
        {
            return IsCellAvailableForClipboard(rowHandle, column);
        }

        private CopiedGridRowData CreateVisibleColumnsRowData(int rowHandle)
        {
            return CreateCopiedRowData(rowHandle, GetVisibleEditableColumns());
        }

        /// <summary>
        /// One copied row. Its Cells are in visible column order.
        /// </summary>
        private sealed class CopiedGridRowData
        {
            public string Token { get; set; }

            /// <summary>
            /// True only for rows copied from a partial single-row selection; paste then maps cells
            /// by position from the start column instead of back to their own columns.
            /// </summary>
            public bool UseSequentialTargetColumns { get; set; }

            public List<CopiedGridRowCellData> Cells { get; set; } = new List<CopiedGridRowCellData>();
        }

        private sealed class CopiedGridTableData
        {
            public string Token { get; set; }

            public List<CopiedGridRowData> Rows { get; set; } = new List<CopiedGridRowData>();
        }

        /// <summary>
        /// One copied cell. DisplayText feeds both the plain clipboard text and the text fallback
        /// in sequential paste, and the companion fields are null when the column has no "Cmd"
        /// property.
        /// </summary>
        private sealed class CopiedGridRowCellData
        {
            public GridColumn Column { get; set; }

            public object Value { get; set; }

            public object EditorKey { get; set; }

            public string DisplayText { get; set; }

            public string CompanionPropertyName { get; set; }

            public object CompanionValue { get; set; }
        }
    }
}
