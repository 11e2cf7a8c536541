/*
 * Builds and drives the main form's ribbon, hot-key bar, log context menu, drag-and-drop of
 * profile files, and the buttons that act on the device currently selected in cbDevices. Module
 * metadata is read from an embedded JSON tree and walked recursively, both to create
 * quick-navigation buttons and to fill the hot-key lookup list. Quick-navigation buttons, hot keys
 * and the server shortcuts all end by focusing a node in tvModules or by pushing command text into
 * serverForm. Most device actions read cbDevices.EditValue at the moment of the click and do
 * nothing when no ConnectedDeviceItem is selected. Auto-read, auto-set-time and hot-key choices
 * are written back into appConfig.
 */
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using GSMConf.Controls;
using GSMConf.CustomControl.FileDialogCustom;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Session;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AgstStrings = GSMConf.Domain.AgstStrings;

namespace GSMConf
{
    public partial class MainForm : XtraForm
    {
        #region RibbonUpdate

        /// <summary>
        /// Walks the module tree depth-first, a parent before its children, and makes one button
        /// for each module whose caption is not empty. btnId is passed by ref so ids stay
        /// sequential across recursion: starting at 10 with three captioned modules gives ids 10,
        /// 11 and 12 and leaves btnId at 13. A module with no caption gets no button, but its
        /// children are still visited.
        /// </summary>
        private void FillBarItemsFromModules(List<ConfigModule> modules, List<Color> colors, ref int btnId)
        {
            foreach (var module in modules)
            {
                if (!string.IsNullOrEmpty(module.caption))
                {
                    var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));

                    var barItem2 = new BarButtonItem
                    {

                        CategoryGuid = new Guid("42fc253c-560e-4b2a-a84f-ebf527e2e8cf"),
                        Id = btnId++,
                    };
                    // The icon, the name and the Tag are each formatted from the module id, so the
                    // resource key and the Tag follow the same id.
                    barItem2.ImageOptions.SvgImage = (SvgImage)resources.GetObject(string.Format(afo.ftj(27284), module.id));
                    barItem2.Name = string.Format(afo.ftj(27264), module.id);
                    barItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
                    // QuickNavigateBarButtonPressed casts this Tag to a string and looks it up as
                    // a devModuleId.
                    barItem2.Tag = string.Format(afo.ftj(27326), module.id);
                    barItem2.ItemClick += QuickNavigateBarButtonPressed;
                    barItem2.Caption = module.caption;
                    barItem2.Hint = module.caption;
                    // A button is still created for module 45, but it is kept out of
                    // HotBarButtons.
                    if (module.id != 45)
                    {
                        HotBarButtons.Add(barItem2);
                    }
                }
                if (module.children != null) FillBarItemsFromModules(module.children, colors, ref btnId);
            }
        }

        /// <summary>
        /// Loads the module tree from the embedded UTF-8 JSON resource, adds ribbon tabs by id, and
        /// fills the hot-key lookup source with a 0 "not configured" entry followed by every
        /// module.
        /// </summary>
        private void InitHotBarsItems()
        {
            var json = EncodingDevice.UTF8.GetString(Resources.agst_modules);
            var modules = JsonConvert.DeserializeObject<List<ConfigModule>>(json);
            var ids = new List<int>();
            if (ApplicationParameter.TypeConfigurator == TypeConf.Predefault)
            {
                // Ajout des onglets pour ce QC particulier aprés la décision de le rendre indépendant du configurateur classique.
                ids = Enumerable.Concat(ids, new int[] { 36, 42, 43, 35, 14, 1, 19, 40, 36, 22, 56, 52, 59 }).ToList();
            }
            // These four ids are added for every configurator type. For Predefault they come after
            // the extra list. AddRibbon is called once per entry, in list order, and duplicates
            // are not removed.
            ids = Enumerable.Concat(ids, new int[] { 45, 49, 47, 55 }).ToList();
            ids.ForEach(AddRibbon);

            var shk = new List<LueDataType<int>>() { new LueDataType<int>(0, ResourceTextUI.MainForm_InitHotBarsItems_NotConfigured) };

            SetModulesData(modules, shk);

            // The editors are named hotKeysTextBoxName followed by 2 through 9. Editor i shows
            // appConfig.hotKeys[i - 2], so hotKeys indices 0 to 7 are used. An editor that is not
            // found is skipped.
            for (int i = 2; i <= 9; i++)
            {
                BarEditItem item = second.ItemLinks.FirstOrDefault(n => n.Item.Name == hotKeysTextBoxName + "" + i)?.Item as BarEditItem;
                if (item != null)
                {
                    item.EditValue = appConfig.hotKeys[i - 2];
                    // The handler is attached only after EditValue is set, so loading the saved
                    // values does not call UpdateHotBarsSource.
                    item.EditValueChanged += It_EditValueChanged;
                }
            }

            // Binds the collected id/name pairs, "not configured" first, to the repository item
            // that the hot-key editors use.
            GSMConf.Controls.RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieHotKeys, shk.ToArray());
        }

        private void It_EditValueChanged(object sender, EventArgs e)
        {
            // Any change in any hot-key editor rebuilds the hot-bar source as a whole.
            UpdateHotBarsSource();
        }

        /// <summary>
        /// Adds every module of the tree, recursively, as an id/text pair. The text comes from the
        /// ResourceTextUI entry named by description.
        /// </summary>
        private static void SetModulesData(List<ConfigModule> modules, List<LueDataType<int>> modulesdata)
        {
            // Each parent is added before its children, so the list keeps the tree's depth-first
            // order. A null description is passed to the resource lookup as an empty key.
            modules.ForEach(m =>
            {
                modulesdata.Add(new LueDataType<int>() { id = m.id, name = ResourceTextUI.ResourceManager.GetString(m.description ?? "") });
                if (m?.children is not null)
                    SetModulesData(m.children, modulesdata);
            });
        }
        #endregion

        /// <summary>
        /// Replaces the log list's context menu with a new one that has a Copy item and a Clear
        /// item.
        /// </summary>
        private void reLogContextMenuSet()
        {
            lcLog.ContextMenu = new();
            MenuItem copy = new(ResourceTextUI.ContextMenu_Copy,
                (object s, EventArgs arg) =>
                {
                    // Последовательное копирование
                    string copyText = "";
                    // Each selected row adds its text plus CRLF, and a null row adds an empty
                    // line. copyText is therefore non-empty only when at least one row is
                    // selected.
                    foreach (var row in lcLog.SelectedItems)
                    {
                        copyText += (row != null ? row.ToString() : null) + "\r\n";
                    }
                    if (copyText.Length > 0)
                        ClipboardExtension.Clipboard(copyText);
                });
            MenuItem clear = new(ResourceTextUI.ContextMenu_Clear,
                (object s, EventArgs arg) =>
                {
                    ClearLog();
                });
            lcLog.ContextMenu.MenuItems.Clear();
            lcLog.ContextMenu.MenuItems.Add(copy);
            lcLog.ContextMenu.MenuItems.Add(clear);
        }

        /// <summary>
        /// Empties both the log list and the separate log indicator control.
        /// </summary>
        private void ClearLog()
        {
            lcLog.Items.Clear();
            ClearLogIndicator();
        }

        private void ClearLogIndicator()
        {
            cicLog.Clear();
        }

        /// <summary>
        /// Hands the selected device to the command log control. When nothing is selected, or the
        /// value is not a ConnectedDeviceItem, null is passed.
        /// </summary>
        private void CommandListMenuSet()
        {
            ConnectedDeviceItem item = null;
            ConnectedDeviceItem val = cbDevices.EditValue as ConnectedDeviceItem;
            if (val != null)
            {
                item = val;
            }
            commandLogMainFormControl1.SetNewDevice(item);
        }

        private void WhatNewFormClosedEvent(object sender, FormClosedEventArgs e)
        {
            // Drops the reference to the closed form.
            WhatNewForm = null;
        }

        private void HelpFileClose(object sender, EventArgs e)
        {
            // Drops the reference once the help file is closed.
            helpFileProcess = null;
        }

        private void CommandsFileClose(object sender, EventArgs e)
        {
            commandsFileProcess = null;
        }

        private void AppNoteFileClose(object sender, EventArgs e)
        {
            appNoteProcess = null;
        }

        /// <summary>
        /// nmb indexes appConfig.hotKeys directly. The stored module id is turned into text and
        /// used to pick a tree node.
        /// </summary>
        private void OpenQuickTab(int nmb)
        {
            string id = appConfig.hotKeys[nmb].ToString();
            ShowTabByDevModuleId(id);
        }

        /// <summary>
        /// Does nothing while the tree is disabled. Only top-level nodes and their direct children
        /// are checked, and a match is compared against the record's devModuleId as a string.
        /// </summary>
        private void ShowTabByDevModuleId(string id)
        {
            if (tvModules.Enabled)
            {
                foreach (TreeListNode item in tvModules.Nodes)
                {
                    if (tvModules.GetDataRecordByNode(item) is ModuleTreeItem item2 && item2.devModuleId == id)
                    {
                        tvModules.SetFocusedNode(item);
                        // break here ends the scan of top-level nodes. The break inside the child
                        // loop only ends that child loop, so the outer scan goes on to the next
                        // top-level node.
                        break;
                    }

                    if (item.HasChildren)
                    {
                        foreach (TreeListNode childNode in item.Nodes)
                        {
                            if (tvModules.GetDataRecordByNode(childNode) is ModuleTreeItem item3 && item3.devModuleId == id)
                            {
                                tvModules.SetFocusedNode(childNode);
                                break;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// The Tag set in FillBarItemsFromModules holds the devModuleId to look up.
        /// </summary>
        private void QuickNavigateBarButtonPressed(object sender, ItemClickEventArgs e)
        {
            ShowTabByDevModuleId((string)(e.Item as BarButtonItem).Tag);
        }


        ~MainForm()
        {

        }

        private void barCheckItem1_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            Reset();
        }


        /// <summary>
        /// Restarts the selected device through DevConfigRestart, with cancel allowed, unless it is
        /// in BootStrap read mode. In that case only a warning is logged. Because the method is
        /// async void, any exception is caught here and logged at debug level only.
        /// </summary>
        public async void Reset()
        {
            try
            {
                ConnectedDeviceItem val = cbDevices.EditValue as ConnectedDeviceItem;
                if (val != null)
                {
                    if (val.agDevice.DeviceReadType.Type != DeviceReadType.BootStrap)
                    {
                        logger.LogInformation(ResourceTextUI.MainForm_barCheckItem1_RestartDevice);
                        // The wait control is closed before the restart runs its own progress
                        // display.
                        waitControl.Close();
                        deviceRestart = new DevConfigRestart(this, val.agDevice, barCheckButtonRead);
                        await deviceRestart.Start(isEnableCancle: true, ResourceTextUI.MainForm_barCheckItem1_Restart, false, false);
                        return;
                    }
                    logger.LogWarning(ResourceTextUI.MainForm_barCheckItem1_RestartProfileImpossible);
                }
            }
            catch
            {
                logger.LogDebug("barCheckItem1_CheckedChanged");
            }
        }

        /// <summary>
        /// Sends only the current tab's command text to the server form, then shows that form.
        /// </summary>
        private void SendCommandToServer()
        {
            string text = commandLogMainFormControl1.GetCurrentTabCommandText();

            serverForm.ChangeCommandsText(text);
            ServerFormShow();
        }

        private void InsertCommandList()
        {
            // Applies replies typed in the command log to the focused control's configuration.
            // Each CRLF line is read as "baseCommand=value" and matched against the config entries
            // by baseCommand.
            if (Focusctrl != null)
            {
                if (CommandListState.Instance.Commandlist != null)
                {
                    var fullconfig = Focusctrl.GetFullConfig(isProfile).ToList();
                    if (Focusctrl is GSMConf.Controls.BaseControl baseControl)
                    {
                        // Virtual commands are removed before matching, so they never receive a
                        // reply from the log text.
                        agstBase.RemoveVirtualCommands(fullconfig, baseControl.GetModuleConfig());
                    }
                    
                    if (fullconfig.Count > 0)
                    {
                        string[] separator = new[] { "\r\n" };
                        // The trailing ';' of each line is trimmed and empty lines are skipped.
                        // Lines must be separated by CRLF; a bare LF keeps lines joined.
                        var commands = commandLogMainFormControl1.GetCommand().Split(separator, StringSplitOptions.RemoveEmptyEntries).Select(c => c.TrimEnd(';')).ToArray();
                        foreach (var command1 in fullconfig)
                        {
                            for (int i = 0; i < commands.Length; i++)
                            {
                                // Example: the line "APN=internet;" is trimmed to "APN=internet"
                                // and split into ["APN", "internet"]. An entry whose baseCommand
                                // is "APN" then gets reply "internet" with status Ok.
                                var command = commands[i].Split('=');
                                // For a line that carries the AnswerNotReceived marker, everything
                                // after the first '=' is joined again with ':', and the marker is
                                // stripped from it. The loop does not break here, so a later
                                // matching line can still overwrite this reply.
                                if (commands[i].Contains(AgstStrings.AnswerNotReceived))
                                {
                                    if (command1.baseCommand == command[0])
                                    {

                                        command1.reply = new CommandReplyEntry() { status = CommandResult.Ok };
                                        if (command.Length > 1)
                                        {
                                            command1.reply.reply = string.Join(":", command.Skip(1));
                                            command1.reply.reply = command1.reply.reply.Replace(AgstStrings.AnswerNotReceived, "");
                                        }
                                    }
                                }
                                else
                                {
                                    if (command1.baseCommand == command[0])
                                    {
                                        // For a normal line, the first matching line sets the
                                        // reply and ends the search for this entry. A line with no
                                        // '=' still sets status Ok, but leaves the reply text
                                        // unset.
                                        command1.reply = new CommandReplyEntry() { status = CommandResult.Ok };
                                        if (command.Length > 1)
                                        {
                                            command1.reply.reply = command[1];
                                        }
                                        else
                                        {
                                            break;
                                        }
                                        break;
                                    }
                                }
                            }

                        }
                        // The merged configuration is pushed back into the focused control only
                        // when there was at least one entry.
                        Focusctrl.ConfigReaded(fullconfig);
                    }
                }
            }
            // Cleared on every call, including when no control is focused or no command list
            // exists.
            CommandListState.Instance.mmCanfocus = false;
        }

        private void SetCommandToListView()
        {
            if (Focusctrl != null)
            {
                UpdatemmList(Focusctrl);
            }
        }

        /// <summary>
        /// Unlike SendCommandToServer, this shows the form first and then sends the whole command
        /// text, not only the current tab's.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            ServerFormShow();
            string text = commandLogMainFormControl1.GetCommand();

            serverForm.ChangeCommandsText(text);
        }

        /// <summary>
        /// Brings serverForm up either way: a minimized form is restored to Normal, otherwise Show
        /// is called. Then the server settings are shown, and the form is raised, put in the
        /// taskbar and made fully opaque.
        /// </summary>
        private void ServerFormShow()
        {

            serverForm.Activate();
            if (serverForm.IsFormMinimized())
            {
                serverForm.WindowState = FormWindowState.Normal;
            }
            else
            {
                serverForm.Show();
            }

            serverForm.ShowServerSetting();
            serverForm.BringToFront();
            serverForm.ShowInTaskbar = true;
            serverForm.Opacity = 1;
        }

        /// <summary>
        /// Only one unlock window stays open. A visible, undisposed earlier one is closed first,
        /// and then a new one, owned by this form and centred on the screen, is created for the
        /// selected device.
        /// </summary>
        private void barBtnUnlock1_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConnectedDeviceItem val = cbDevices.EditValue as ConnectedDeviceItem;
            if (val != null)
            {
                if (_unlockForm != null && _unlockForm.Visible && !_unlockForm.IsDisposed)
                {
                    _unlockForm.Close();
                }
                _unlockForm = new UnlockFunctionDevice(val.agDevice, this, blockedfunc)
                {
                    StartPosition = FormStartPosition.CenterScreen
                };
                _unlockForm.Show(this);
            }
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens Windows Explorer at the unlock storage folder.
            System.Diagnostics.Process.Start("Explorer.exe", StoragePath.unlockPath);
        }

        private async void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {

            LicenseManager.CheckUpdateAndUpdateLicense();

        }

        /// <summary>
        /// Sends the current UTC time to the device as "q" followed by Unix seconds, for example
        /// "q1700000000". Devices in BootStrap mode are skipped.
        /// </summary>
        private async void BarBtnTime_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConnectedDeviceItem val = cbDevices.EditValue as ConnectedDeviceItem;
            if (val != null)
            {
                if (val.agDevice.DeviceReadType.Type != DeviceReadType.BootStrap)
                {

                    var cmd = await val.agDevice.chat.ProcessCommandBlocked($"q{DateTimeOffset.UtcNow.ToUnixTimeSeconds()}", 2, new ChatContext(afo.ftj(2961), afo.ftj(2948)));
                    if (cmd?.reply?.reply is not null)
                    {
                        // Success needs both an Ok status and a reply that parses as a long. The
                        // reply is read back as Unix seconds and logged in local time, for example
                        // 1700000000 becomes the matching local DateTimeOffset.
                        if (cmd.reply.status == CommandResult.Ok && long.TryParse(cmd.reply.reply, out var seconds))
                        {
                            var dt = DateTimeOffset.FromUnixTimeSeconds(seconds);
                            logger.LogInformation(ResourceTextUI.MainForm_barBtnTime_TimeSentSuccessfully, dt.ToLocalTime());
                        }
                        else
                        {
                            logger.LogWarning(ResourceTextUI.MainForm_barBtnTime_CommandSendError);
                        }
                    }
                    else
                    {
                        // A null command, reply or reply text counts as no response.
                        logger.LogWarning(ResourceTextUI.MainForm_barBtnTime_NoDeviceResponse);
                    }

                }
            }
        }

        /// <summary>
        /// When the item is not checked, a binary profile is built from the device's module tree
        /// and saved, and its path is stored as the auto-loaded profile. When it is checked,
        /// auto-read is turned on and the stored path is cleared. The final Checked state is saved
        /// as appConfig.autoLoadSettings in either case.
        /// </summary>
        private void barCeAutoRead_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!barCeAutoRead.Checked)
            {
                string result = null;
                ConnectedDeviceItem val = cbDevices.EditValue as ConnectedDeviceItem;
                if (val != null)
                {
                    try
                    {
                        var valueless = new List<MultiCommandTaskEntry>();
                        DevConfigWrite.MakeNodeCommandsForWrite(val.agDevice.viewInfo.moduleTree, valueless);
                        byte[] data = DeviceProfile.GetProfileBytes(val.agDevice, valueless, false);
                        result = SaveBinProfileToFolder(val.agDevice, data);
                    }
                    catch (Exception ex)
                    {
                        logger.LogError(ResourceTextUI.MainForm_barCeAutoRead_CreateProfileError, ex.Message);
                        logger.LogDebug(ex, "barCeAutoRead_ItemClick");
                    }

                    // A null result, after an exception or an empty save, leaves the icon, caption
                    // and path unchanged.
                    if (result != null)
                    {
                        autoLoadedProfilePath = result;
                        appConfig.autoLoadedProfilePath = autoLoadedProfilePath;
                        barCeAutoRead.ImageOptions.SvgImage = (SvgImage)svgConsistConf[0];
                        barCeAutoRead.Caption =
                        ResourceTextUI.MainForm_barCeAutoRead_AutoReadDisabled;
                        LogOFFAutorRead(result);
                        // Set only after a profile was saved successfully.
                        val.agDevice.dontClose = true;
                    }
                }
                else
                {
                    // With no device selected, the item is forced back to checked and a warning is
                    // logged.
                    barCeAutoRead.Checked = true;
                    logger.LogWarning(ResourceTextUI.MainForm_barCeAutoRead_CreateProfileFailed);
                }
            }
            else
            {
                // svgConsistConf index 1 is the enabled icon and index 0 the disabled one.
                // barCeAutoRead_CheckedChanged uses the same pair.
                barCeAutoRead.ImageOptions.SvgImage = (SvgImage)svgConsistConf[1];
                barCeAutoRead.Checked = true;
                barCeAutoRead.Caption =
                    ResourceTextUI.MainForm_barCeAutoRead_AutoReadEnabled;
                logger.LogInformation(ResourceTextUI.MainForm_barCeAutoRead_AutoReadEnabled);
                CheckConnectionDevice();
                autoLoadedProfilePath = null;
                btnLoadAutoProfile.Checked = true;
                btnLoadAutoProfile.ImageOptions.SvgImage = (SvgImage)svgConsistConf[2];
            }
            appConfig.autoLoadSettings = barCeAutoRead.Checked;

        }

        private void LogOFFAutorRead(string filePath)
        {
            barCeAutoRead.Caption =
                            ResourceTextUI.MainForm_barCeAutoRead_AutoReadDisabled;
            logger.LogInformation(ResourceTextUI.MainForm_barCeAutoRead_AutoReadDisabled);
            // Logs only the file name up to its first underscore. For example,
            // "C:\\p\\ABC_123.bin" logs "ABC".
            logger.LogInformation(ResourceTextUI.MainForm_barCeAutoRead_AutoApplyOnConnect, filePath.Split('\\')?.Last()?.Split('_')?.FirstOrDefault());
        }

        private void barCeAutoRead_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCeAutoRead.Checked)
            {
                barCeAutoRead.ImageOptions.SvgImage = (SvgImage)svgConsistConf[1];
            }
            else
            {
                barCeAutoRead.ImageOptions.SvgImage = (SvgImage)svgConsistConf[0];
            }
        }

        /// <summary>
        /// Saves one screenshot per module page into Desktop\\All_Screenshot. Each top-level node,
        /// and then each of its direct children, is focused in turn, and the node whose devModuleId
        /// is "100" is skipped. Nothing is captured unless a device is selected.
        /// </summary>
        private async void ScrenshotAllpage()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            Directory.CreateDirectory(folder + (Path.DirectorySeparatorChar + "All_Screenshot"));
            if (cbDevices.EditValue is ConnectedDeviceItem)
            {
                TreeListNode filemanager = null!;
                if (tvModules.FindNodeByFieldValue("devModuleId", "100") != null)
                    filemanager = tvModules.FindNodeByFieldValue("devModuleId", "100");
                foreach(TreeListNode item in tvModules.Nodes)
                {
                    if(item != filemanager)
                    {
                        tvModules.SetFocusedNode(item);
                        // The 3-second wait runs on a worker thread, so the UI can render the
                        // newly focused page before the capture.
                        await Task.Run(() => Thread.Sleep(TimeSpan.FromSeconds(3)));
                        this.ScreenShot(item.GetValue("devModuleId").ToString());
                        if(item.HasChildren)
                        {
                            foreach (TreeListNode items in item.Nodes)
                            {
                                tvModules.SetFocusedNode(items);
                                await Task.Run(() => Thread.Sleep(TimeSpan.FromSeconds(3)));
                                this.ScreenShot(items.GetValue("devModuleId").ToString());
                            }
                        }
                        
                    }
                    
                }
                
            }
        }


        /// <summary>
        /// Copies the screen pixels inside the form's Bounds, so any window lying over the form is
        /// captured too. The file is named after the module id with a .Png extension.
        /// </summary>
        private void ScreenShot(string id)
        {
            var bounds = Bounds;
            using var bitmap = new Bitmap(bounds.Width, bounds.Height);
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.CopyFromScreen(new System.Drawing.Point(bounds.Left, bounds.Top), System.Drawing.Point.Empty, bounds.Size);
            }
            bitmap.Save(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + (Path.DirectorySeparatorChar + "All_Screenshot")
                + Path.DirectorySeparatorChar + id + ".Png", ImageFormat.Png);
        }

        private void barAutoSetTime_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Swaps the icon and stores appConfig.WriteTime so that it matches the checked state.
            if (barAutoSetTime.Checked)
            {
                barAutoSetTime.ImageOptions.SvgImage = ResourcesFiles.___Set_time_active;
                appConfig.WriteTime = true;
            }
            else
            {
                barAutoSetTime.ImageOptions.SvgImage = ResourcesFiles.___Set_time_inactive;
                appConfig.WriteTime = false;
            }
        }

        private void barBtnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reuses the About handler, with null sender and arguments.
            About_ItemClick(null, null);
        }

        /// <summary>
        /// Accepts exactly one file ending in the configured profile extension or ".profile", and
        /// sets the drop effect to Copy. Any other drag is refused, with a message saying why.
        /// </summary>
        private void tvModules_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] filePaths = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (filePaths.Count() != 1)
                {
                    dragAndDropAssistant1.DragDropMessage = ResourceTextUI.MainForm_tvModules_MultipleTransferNotSupported;
                    e.Effect = DragDropEffects.None;
                }
                else
                {
                    if (!(filePaths[0].EndsWith(GSMConf.Domain.ConfiguratorTypeConstant.FormatProfile ?? "") || filePaths[0].EndsWith(".profile")))
                    {
                        dragAndDropAssistant1.DragDropMessage = ResourceTextUI.MainForm_tvModules_UnsupportedFileFormat;
                        e.Effect = DragDropEffects.None;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.Copy;
                        dragAndDropAssistant1.DragDropMessage = ResourceTextUI.MainForm_tvModules_OpenProfile;
                        ConnectedDeviceItem val = cbDevices.EditValue as ConnectedDeviceItem;
                        // The message changes to "apply settings" only when the selected device is
                        // in Normal read mode and its transport is open.
                        if (val != null
                            && val?.agDevice?.DeviceReadType?.Type == DeviceReadType.Normal
                            && val?.devTransport?.isOpen == true)
                        {
                            dragAndDropAssistant1.DragDropMessage = ResourceTextUI.MainForm_tvModules_ApplySettings;
                        }
                    }
                }
            }
            else
            {
                dragAndDropAssistant1.DragDropMessage = ResourceTextUI.MainForm_tvModules_FilesOnly;
                e.Effect = DragDropEffects.None;
            }
        }

        private async void tvModules_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                var filePaths = (string[])e.Data.GetData(DataFormats.FileDrop);
                // The Copy effect chosen in DragEnter decides whether the first path is loaded.
                // Otherwise the refusal is logged again, with the extension after the last '.',
                // for example "txt" for "a.b.txt".
                if (e.Effect == DragDropEffects.Copy)
                {
                    await TryLoadStartProfile(filePaths[0]);
                }
                else if (filePaths.Count() == 1)
                    logger.LogWarning(ResourceTextUI.MainForm_tvModules_UnsupportedFileFormatWithExtension, filePaths[0].Split('.').LastOrDefault());
                else
                    logger.LogWarning(ResourceTextUI.MainForm_tvModules_MultipleTransferNotSupported);

            }
            catch (Exception ex)
            {
                logger.LogWarning(ResourceTextUI.MainForm_tvModules_UnsupportedFileFormat);
                logger.LogDebug(ex, "tvModules_DragDrop");
            }


        }

        private void tvModules_DragOver(object sender, DragEventArgs e)
        {
            dragAndDropAssistant1.ShowDragDropMessage();
        }

        private async void btnCreateProfile_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConnectedDeviceItem val = cbDevices.EditValue as ConnectedDeviceItem;
            if (val != null)
            {
                // Builds a profile from the selected device through DevConfigWrite, using the
                // write button as the progress item.
                deviceWrite = new DevConfigWrite(this, val.agDevice, barCheckButtonWrite, true);
                await deviceWrite.Start(true, ResourceTextUI.MainForm_btnCreateProfile_CreateProfile, false, true, 10);
            }
        }

        /// <summary>
        /// Keeps the collapsed browser split at its minimum, and realigns the separator to the form
        /// width. Large font uses y 38 and indent 5, otherwise y 36 and indent 3.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            if (cbbiBrowser.IsCollapse)
            {
                SetMinPositionSplitBrowser();
            }
            separatorControl2.Location = new(0, appConfig.largeFont == true ? 38 : 36);
            separatorControl2.Width = Width;
            DevActionBar.BarItemHorzIndent = appConfig.largeFont == true ? 5 : 3;
        }
        private void barSubItemServer_ItemClick(object sender, ItemClickEventArgs e)
        {
            ServerFormShow();
        }

        private void barCheckButtonRead_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only records that the read button was clicked.
            isClickedRead = true;
        }

        private void barButtonItem12_ItemClick(object sender, ItemClickEventArgs e)
        {
            SendCommandToServer();
        }

        /// <summary>
        /// The dialog is tied to slot Position6 of the remembered directories. The last directory
        /// is saved, and the file handed to the server form, only when the user confirms.
        /// </summary>
        private void barSendFileToServer_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFileDialogManager fileDialogManager = new(appConfig, IdentifierDialogIndex.Position6, null, false);
            OpenFileDialog openFileDialog = fileDialogManager.GetOpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileDialogManager.SaveLastDirectory();
                serverForm.SendFileTommCommandList(openFileDialog.FileName);
                ServerFormShow();
            }
        }

        /// <summary>
        /// Sends the device's profile difference text to the server form and shows it. Nothing
        /// happens without a selected device.
        /// </summary>
        private void barButtonItem13_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            ConnectedDeviceItem val = cbDevices.EditValue as ConnectedDeviceItem;
            if (val != null)
            {
                string text = DeviceProfile.CheckDifProfile(val.agDevice);

                serverForm.ChangeCommandsText(text);

                ServerFormShow();
            }
        }
    }

}
