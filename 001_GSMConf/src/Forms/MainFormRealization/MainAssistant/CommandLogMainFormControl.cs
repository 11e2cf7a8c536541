/*
 * Hosts the command editor tabs, their context menus and the buttons that load, save and pass on
 * commands; the actual work is done by whoever assigns the ApplyCommand, TakeCommand and
 * SendCommandToServer delegates. Initialize must run first: it binds three memos two-way to
 * properties on dd.Instance and stores the config used by the file dialogs. SetNewDevice then
 * rebuilds every memo's context menu. State is shared with the owning form through dd.Instance:
 * the selected tab index, the mmCanfocus flag and the text of its cmbtextBox.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GSMConf.CustomControl.FileDialogCustom;
using GSMConf.Domain;
using GSMConf.Domain.Session;

namespace GSMConf.Forms.MainFormRealization.MainAssistant
{
    public partial class CommandLogMainFormControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Null until SetNewDevice is called; while null, the context menus are built without the
        /// item that copies text into dd.Instance.cmbtextBox.
        /// </summary>
        private ConnectedDeviceItem _connectedDeviceItem;
        /// <summary>
        /// Set by Initialize; the export and import handlers read devicesConfigsPath from it, so
        /// those buttons must not be used before Initialize.
        /// </summary>
        private AppConfig _appConfig;

        /// <summary>
        /// Замена информации
        /// </summary>
        public Action ApplyCommand;

        /// <summary>
        /// Вытаскивает информацию из устройства
        /// </summary>
        public Action TakeCommand;

        /// <summary>
        /// Invoked only from btnSendToServer, which Initialize hides for the SmartSaas configurator
        /// type.
        /// </summary>
        public Action SendCommandToServer;

        public CommandLogMainFormControl()
        {
            InitializeComponent();
        }

        public void Initialize(AppConfig appConfig)
        {
            _appConfig = appConfig;


            // For SmartSaas, Import takes Send's old position and Export goes 6 px to its right,
            // both 155 px wide, and the Send button is hidden.
            if (ApplicationParameter.TypeConfigurator == TypeConf.SmartSaas)
            {
                this.btnImport.Location = this.btnSendToServer.Location;
                this.btnImport.Width = 155;
                this.btnExport.Width = this.btnImport.Width;
                this.btnExport.Location = new Point(btnImport.Location.X + btnImport.Width + 6, btnImport.Location.Y);
                btnSendToServer.Visible = false;
            }

            // Clearing first lets Initialize run more than once, since WinForms rejects a second
            // binding to the same Text property; OnPropertyChanged pushes each keystroke to the
            // source instead of waiting for validation.
            this.mmCommandList.DataBindings.Clear();
            this.mmCommandList.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            this.mmCommandList.DataBindings.Add("Text", dd.Instance, "Commandlist");

            this.mmChangedCommands.DataBindings.Clear();
            this.mmChangedCommands.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            this.mmChangedCommands.DataBindings.Add("Text", dd.Instance, "ChangedCommands");

            this.mmStatusCmdList.DataBindings.Clear();
            this.mmStatusCmdList.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            this.mmStatusCmdList.DataBindings.Add("Text", dd.Instance, "StatusCommandList");

            // This tab is read-only and not bound, so its text is fixed here and never comes from
            // dd.Instance.
            mmAllStateCommands.Text =
                "GVERSION;" + Environment.NewLine +
                "EXTUPDATE;" + Environment.NewLine +
                "FWUPDATE;" + Environment.NewLine +
                "RESET;";
        }


#region MainForm funk

        /// <summary>
        ///     Присваиваем минииатрос
        /// </summary>
        /// <param name="connectedDeviceItem"></param>
        public void SetNewDevice(ConnectedDeviceItem connectedDeviceItem)
        {
            _connectedDeviceItem = connectedDeviceItem;
            UpdateBindingCommand();
        }

        private void UpdateBindingCommand()
        {
            // Only the main command list gets a Clear item; the other three memos get Copy and
            // Select All, plus the send item once a device is set.
            AddCommandListMenu(mmCommandList, true);
            AddCommandListMenu(mmStatusCmdList);
            AddCommandListMenu(mmAllStateCommands);
            AddCommandListMenu(mmChangedCommands);
        }

        private void AddCommandListMenu(MemoEdit memo, bool addClearMenu = false)
        {
            // A fresh menu replaces the old one on every call, so calling SetNewDevice again
            // rebuilds the items against the current device state rather than adding to them.
            memo.ContextMenu = new ContextMenu();
            var menuCopy = new MenuItem(ResourceTextUI.ContextMenu_Copy, (s, arg) =>
            {
                // Copies the selection if there is one, otherwise the whole memo; nothing goes to
                // the clipboard when the result is empty.
                var selectText = memo.SelectedText.Length > 0 ? memo?.SelectedText : memo?.Text;
                if (!string.IsNullOrEmpty(selectText))
                {
                    selectText.Clipboard();
                }
            });
            var selcectAllMenu = new MenuItem(ResourceTextUI.ContextMenu_SelectAll, (s, arg) =>
            {
                memo.Focus();
                memo.SelectAll();
            });
            var clearMenu = new MenuItem(ResourceTextUI.ContextMenu_Clear, (s, arg) => { memo.Text = ""; });


            // Puts the selected text, or all text when nothing is selected, into
            // dd.Instance.cmbtextBox.
            var sendToCommandBox = new MenuItem(ResourceTextUI.CommandLogMainFormControl_AddCommandListMenu_SendChat,
                (s, arg) =>
                {
                    dd.Instance.cmbtextBox.Text = memo?.SelectedText?.Length > 0 ? memo?.SelectedText : memo?.Text;
                });

            memo.ContextMenu.MenuItems.Clear();
            memo.ContextMenu.MenuItems.Add(menuCopy);
            memo.ContextMenu.MenuItems.Add(selcectAllMenu);

            if (addClearMenu)
            {
                memo.ContextMenu.MenuItems.Add(clearMenu);
            }

            if (_connectedDeviceItem != null)
            {
                memo.ContextMenu.MenuItems.Add(sendToCommandBox);
            }
        }

        /// <summary>
        ///     Берет текст из комнадных тайм
        /// </summary>
        /// <returns></returns>
        public string GetCurrentTabCommandText()
        {
            string comText = "";
            // The indices follow the order the tab pages were added to mmTabControl: 0 command
            // list, 1 status commands, 2 changed commands, 3 the fixed command set. Any other
            // index returns an empty string.
            switch (this.mmTabControl.SelectedTabPageIndex)
            {
                case 0:
                    comText = mmCommandList.Text;
                    break;
                case 1:
                    comText = mmStatusCmdList.Text;
                    break;
                case 2:
                    comText = mmChangedCommands.Text;
                    break;
                case 3:
                    comText = mmAllStateCommands.Text;
                    break;
            }


            return comText;
        }

        public string GetCommand()
        {
            // Always the first tab's text, whichever tab is selected.
            return mmCommandList.Text;
        }

#endregion


        private void btnInsert_Click(object sender, EventArgs e)
        {
            ApplyCommand?.Invoke();
        }

        /// <summary>
        /// Undoes what mmCommandList_Enter set: clears the mmCanfocus flag, runs TakeCommand, and
        /// returns the button to its default colour.
        /// </summary>
        private void CancelParser_Click(object sender, EventArgs e)
        {
            dd.Instance.mmCanfocus = false;
            TakeCommand?.Invoke();
            CancelParser.Appearance.BackColor = Control.DefaultBackColor;
            CancelParser.LookAndFeel.UseDefaultLookAndFeel = true;
        }

        private void btnSendToServer_Click(object sender, EventArgs e)
        {
            SendCommandToServer?.Invoke();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Cancel returns before SaveLastDirectory, so the remembered folder changes only after
            // a confirmed save.
            var dialog = new SaveFileDialogManager(_appConfig, IdentifierDialogIndex.Position3,
                _appConfig.devicesConfigsPath);
            var saveFileDialog1 = dialog.GetSaveFileDialog();
            saveFileDialog1.Filter = ResourceTextUI.CommandLogMainFormControl_btnExport_DialogFiltre;
            saveFileDialog1.FileName = ResourceTextUI.CommandLogMainFormControl_btnExport_DialogFileName;
            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            dialog.SaveLastDirectory();

            // Only the first tab's text is written, whichever tab is showing.
            File.WriteAllText(saveFileDialog1.FileName, this.mmCommandList.Text);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            

            // The filter string takes the profile format constant in both of its placeholders.
            var dialog = new OpenFileDialogManager(_appConfig, IdentifierDialogIndex.Position4, _appConfig.devicesConfigsPath);
            var openFileDialog1 = dialog.GetOpenFileDialog();
            openFileDialog1.Filter =
                string.Format(ResourceTextUI.CommandLogMainFormControl_btnImport_DialogFiltre,
                ConfiguratorTypeConstant.FormatProfile,
                ConfiguratorTypeConstant.FormatProfile);
            
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            dialog.SaveLastDirectory();

            string allText = File.ReadAllText(openFileDialog1.FileName);
            // The loaded text goes into the main command list and ApplyCommand runs at once, the
            // same path as drag and drop.
            mmCommandList.EditValue = allText;
            ApplyCommand?.Invoke();
        }

        private void mmTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Raised before the switch completes, so this stores the index of the page being
            // switched to, in the same 0–3 order GetCurrentTabCommandText uses.
            dd.Instance.numPageMM = mmTabControl.TabPages.IndexOf(e.Page);
        }

        private void mmCommandList_Enter(object sender, EventArgs e)
        {
            // Focusing the command list sets the mmCanfocus flag and tints CancelParser with
            // dd.Instance.Warning until it is clicked.
            dd.Instance.mmCanfocus = true;
            CancelParser.Appearance.BackColor = dd.Instance.Warning;
            CancelParser.LookAndFeel.UseDefaultLookAndFeel = false;
        }

        private void mmCommandList_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted; any other dragged data shows the no-drop effect.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void mmCommandList_DragDrop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                return;
            }
            string[] items = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            // Of several dropped files only the first is read; the rest are ignored.
            string allText = File.ReadAllText(items[0]);
            mmCommandList.EditValue = allText;
            ApplyCommand?.Invoke();
        }
    }
}
