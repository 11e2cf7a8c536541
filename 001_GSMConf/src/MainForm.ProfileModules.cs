/*
 * Manages the main form's per-device module tree and carries configuration between devices through
 * profile files. FillDeviceModulesTree turns a device's module list into tree items that wrap
 * resolved module controls, and tvModules_BeforeFocusNode shows the focused item's control in the
 * container panel. When a device connects with an auto-loaded profile, SendDataFromDevToNewDev can
 * first write the earlier device's settings into that profile and then load it. ApplyProfileToDev
 * copies values from a Lazy-read device into the selected device's controls. The connectedDevices
 * list and the cbDevices selection are read and changed throughout the file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Reflection;
using System.Windows.Forms;
using DryIoc;
using Microsoft.Extensions.Logging;
using GSMConf.BaseControls;
using DevExpress.Skins;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraBars;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.DialogSystem;
using GSMConf.Domain.Session;
using DevExpress.LookAndFeel;
using GSMConf.Controls.AGSTControls;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Domain.Utils;



namespace GSMConf {
    public partial class MainForm : XtraForm {

        private void CheckResetPass(ConnectedDeviceItem it)
        {

            // The reset-password button stays hidden unless a case below sets Always. For example,
            // an NTC_GRANIT device with firmware minor version 34 keeps it hidden, while 35 shows
            // it.
            BarItemVisibility visible = BarItemVisibility.Never;
            if (it.agDevice.DeviceReadType.Type == DeviceReadType.None)
            {
                if (dev.TypeDevevice.HasFlag(TypeDevevice.NTC22))
                {
                    visible = BarItemVisibility.Always;
                }
                else if (dev.TypeDevevice.HasFlag(TypeDevevice.NTC_GRANIT) && it != null && it.agDevice?.fw?.minorVersion >= 35)
                {
                    visible = BarItemVisibility.Always;
                }
            }
            // The ResetPasForm is built only when the button will be visible, so it always refers
            // to the device that made the button appear.
            if (visible == BarItemVisibility.Always)
                resetPasForm = new ResetPasForm(it, this);
            barBtnResetPas.Visibility = visible;

        }

        async Task SendDataFromDevToNewDev(ConnectedDeviceItem it)
        {
            // The profile is auto-loaded only when a profile path is remembered and the device's
            // read type is None; in every other case the settings are read from the device
            // instead.
            if (!string.IsNullOrEmpty(autoLoadedProfilePath) && it.agDevice.DeviceReadType.Type == DeviceReadType.None)
            {
                try {
                    // LongProcess has to exist before SaveCurrentConfigureFromModeProfile runs,
                    // because that method calls LongProcess.Start on it.
                    LongProcess = new LongDevProcess(this, it.agDevice);
                    // With two or more connected devices, the earlier device's current
                    // configuration is first written into the remembered profile, so the new
                    // device loads those values.
                    if (connectedDevices.Count >= 2) {
                        await SaveCurrentConfigureFromModeProfile(it);
                    }
                    // If the remembered profile file is gone but the default profile exists, the
                    // default path is used and also kept for later connections.
                    if (!File.Exists(autoLoadedProfilePath) && File.Exists(StoragePath.defaultProfilePath)) {
                        logger.LogWarning(ResourceTextUI.MainForm_SendDataFromDevToNewDev_NotFindLastFileProfile, autoLoadedProfilePath);
                        autoLoadedProfilePath = StoragePath.defaultProfilePath;
                    }
                    AutoLoadConfFromProfile(autoLoadedProfilePath);
                    // Setting dontClose marks this device, and on the next connection
                    // SaveCurrentConfigureFromModeProfile looks for that mark to pick the device
                    // whose settings it copies.
                    it.agDevice.dontClose = true;
                } catch (Exception err) {
                    logger.LogWarning(ResourceTextUI.MainForm_SendDataFromDevToNewDev_Error, err.Message);
                    logger.LogDebug(err, nameof(MainForm.SendDataFromDevToNewDev));
                } finally {
                    // Stop runs in finally, so the progress display ends even when loading or
                    // saving throws.
                    LongProcess.Stop();
                }
            }
            else
                InvokeReadSettings();
        }

        /// <summary>
        /// For each other connected device marked dontClose, rewrites the lines of the auto-loaded
        /// profile with that device's write commands. It then saves the profile and drops that
        /// device from connectedDevices. The probe commands are sent to the new device it, not to
        /// the old one.
        /// </summary>
        async Task SaveCurrentConfigureFromModeProfile(ConnectedDeviceItem it)
        {
            // Devices are collected here and removed after the loop, because removing from
            // connectedDevices inside the foreach would break the enumeration.
            List<ConnectedDeviceItem> removelist = new List<ConnectedDeviceItem>();
            foreach (ConnectedDeviceItem device in connectedDevices)
            {
                if (device?.serial != it?.serial && device.agDevice.dontClose)
                {
                    await LongProcess.Start(msg: ResourceTextUI.MainForm_SaveCurrentConfigureFromModeProfile_Progress_ApplaySetting);

                    List<MultiCommandTaskEntry> taskEntries = new List<MultiCommandTaskEntry>();
                    // The old device's module tree supplies the commands that hold its current
                    // values.
                    DevConfigWrite.MakeNodeCommandsForWrite(device.agDevice.viewInfo.moduleTree, taskEntries);

                    DeviceProfileContent content = DeviceProfile.ParseProfileContent(File.ReadAllBytes(this.autoLoadedProfilePath));
                    // The profile's command text is handled one line per command, split on CRLF
                    // and joined again with CRLF below, so the line layout is kept.
                    string[] contents = content.CommandContent.Split(new[] {"\r\n"}, StringSplitOptions.None);
                    CommandEntry pass = null;
                    if (appConfig.AutoOverrideDefaultSrvPass)
                    {
                        pass = await it.agDevice.chat.ProcessCommandBlocked("+CGSN=?", 2, new ChatContext("read from device", "+CGSN=?"));
                    }
                    CommandEntry suportnav = await it.agDevice.chat.ProcessCommandBlocked("AT@NAVP=?", 2, new ChatContext("read from device", "AT@NAVP=?"));
                    CommandEntry cesq = await it.agDevice.chat.ProcessCommandBlocked("AT@CESQE=?", 2, new ChatContext("read from device", "AT@CESQE=?"));
                    // total is computed but only the dictionaries below decide the rewrite.
                    int total = taskEntries.Select(x => x.commands.Count).Sum();

                    // Keyed by baseCommand; ToDictionary throws if two entries share a
                    // baseCommand, and the catch in SendDataFromDevToNewDev then logs it.
                    var commands =
                        taskEntries.SelectMany(x => x.commands)
                            .ToDictionary(r => r.baseCommand, r => r);
                    // Maps the baseCommand of each supported command to its secCommand, so a
                    // profile line written under the secondary name can be traced back to the
                    // primary entry.
                    var suportedcommands =
                        taskEntries.SelectMany(x => x.commands)
                            .Where(x => x.IsSupported()).ToDictionary(r => r.baseCommand, r => r.secCommand);

                    if (appConfig.AutoOverrideDefaultSrvPass)
                    {

                        // The generated server password replaces the +CGSN line only when the
                        // probe's reply text is exactly "ok".
                        if (pass?.reply?.reply == "ok")
                        {
                            commands["+CGSN"] = new CommandEntry() {
                                command = $"+CGSN={AgstServersSettings.GeneratePassString()}"
                            };
                        }
                    }

                    // CESQE and NAVP lines always take the new device's probe reply, even when the
                    // probe gave no reply, which leaves an empty value after the '='.
                    commands["AT@CESQE"] = new CommandEntry()
                    {
                        command = $"AT@CESQE={cesq?.reply?.reply}"
                    };
                    commands["AT@NAVP"] = new CommandEntry()
                    {
                        command = $"AT@NAVP={suportnav?.reply?.reply}"
                    };

                    for (int i = 0; i < contents.Length; i++)
                    {
                        // The key is the text before the first '='. A line with no '=' uses the
                        // whole line as its key.
                        var key = contents[i].Split('=')?[0];
                        // A line whose key is a known baseCommand is replaced outright by the old
                        // device's command for it.
                        if (commands.ContainsKey(key))
                        {
                            contents[i] = commands[key]?.command;
                        }
                        else if (suportedcommands != null && suportedcommands.Count > 0)
                        {
                            string devvalue = null;
                            if (suportedcommands.TryGetValue(key, out string devvalue2))
                            {
                                devvalue = devvalue2;
                            }
                            else
                            {
                                // If the key matches a secCommand value, devvalue becomes the
                                // baseCommand that owns it. For example, an entry with base X and
                                // secondary Y turns a profile line "Y=5" into X's command.
                                if (suportedcommands.Values.Any(x => x == key))
                                {
                                    devvalue = suportedcommands.First(x => x.Value == key).Key;
                                }
                            }

                            if (!string.IsNullOrWhiteSpace(devvalue))
                            {
                                contents[i] = commands[devvalue]?.command;
                            }
                        }
                    }

                    //Fix for devices with no password
                    if (it.agDevice.secureControl.DeviceSecurity.Password == null)
                    {
                        it.agDevice.secureControl.DeviceSecurity.SetPassword(device.agDevice.secureControl.DeviceSecurity.Password);
                    }

                    // A saved last password is applied to the new device only when saving is
                    // enabled, a saved password exists and the device is not locked.
                    if ((appConfig.saveLastPass) && (it.agDevice.secureControl.DeviceSecurity.IsExitBaseFileLastPassword() && !it.agDevice.secureControl.DeviceSecurity.IsDevLocked()))
                        it.agDevice.secureControl.SetPasswordFromFile(it.agDevice.secureControl.DeviceSecurity.GetBaseFileLastPassword());
                    content.CommandContent = string.Join("\r\n", contents);
                    // The profile is saved and the remembered path is replaced by the path the
                    // save returns.
                    autoLoadedProfilePath = SaveBinProfileDialog(content, Path.GetFileName(autoLoadedProfilePath), autoLoadedProfilePath, true);
                    removelist.Add(device);
                }

            }

            removelist.ForEach(r => { connectedDevices.Remove(r); });
        }
        private void ClearForm()
        {
            try
            {
                // Puts the form back into its no-device state. Any exception is logged and does
                // not propagate.
                barBtnReadConfFromFile.Caption = ResourceTextUI.MainForm_CbDevices_barBtnReadConfFromFile_OpenProfile;
                browserMainUserControl1.SetOpenState(true);
                pcContainerControl.Controls.Clear();
                tvModules.ClearNodes();
                tvModules.Enabled = true;
            }
            catch (Exception err)
            {
                logger.LogWarning(ResourceTextUI.MainForm_ClearForm_Exception, err.Message);
                logger.LogDebug(err, nameof(MainForm.ClearForm));
            }
        }

        /// <summary>
        /// With no argument, closes the device chosen in cbDevices. It then selects the last
        /// remaining device, or clears the device links and status labels when none remain.
        /// </summary>
        public void CloseProfile(ConnectedDeviceItem it = null)
        {

            if (it == null)
            {
                ConnectedDeviceItem edit = cbDevices.EditValue as ConnectedDeviceItem;
                if (edit != null)
                {
                    it = edit;
                }
            }

            // The selection is cleared before the item is disposed, so the combo no longer holds a
            // device that is being torn down.
            cbDevices.EditValue = null;
            
            if (it != null)
            {
                // Invoke runs the link removal on the form's UI thread, so CloseProfile can be
                // called from other threads.
                Invoke(new Action(() => this.barLinkContainerItem1.ItemLinks.Remove(it.cbDevicesListControl)));
                DisposeProfileModule(it);
            }

            if (connectedDevices.Count > 0)
            {
                // Selecting the last item switches the view to the most recently added device that
                // is still connected.
                cbDevices.ItemIndex = connectedDevices.Count - 1;
            }
            else
            {
                Invoke(new Action(() => this.barLinkContainerItem1.ItemLinks.Clear()));
                
            }
            pcContainerControl.Controls.Clear();
            if (connectedDevices.Count == 0) { 
                devStatePanel.UpdateState();
                barFwVer.Caption = "";
                lblAhcProductID.Caption = "";
            }
        }

        private void DisposeProfileModule(ConnectedDeviceItem it)
        {
            // The order matters: module controls are disposed first, then the tree that holds them
            // is cleared, then the device, and the item last, after it has left connectedDevices.
            DisposeDeviceModule(it);
          
            it.agDevice.viewInfo.moduleTree.Clear();
        
            it.agDevice.Dispose();
            
            connectedDevices.Remove(it);

            it.Dispose();
        }

        /// <summary>
        /// Runs before a tree node gets focus. It swaps the container panel's content for the
        /// node's control, sets whether the command list is visible, and makes that control the
        /// active module.
        /// </summary>
        private void tvModules_BeforeFocusNode(object sender, DevExpress.XtraTreeList.BeforeFocusNodeEventArgs e)
        {
            ModuleTreeItem item = tvModules.GetDataRecordByNode(e.Node) as ModuleTreeItem;
            if (item != null)
            {
                pcContainerControl.Controls.Clear();
                // A node with module id "0" shows the id "73" module's control instead. On a later
                // pass, when lastModule is also "0", focus returns to the node stored in
                // lastModule.
                if (item.devModuleId == "0")
                {
                    if (firstRunDevice && lastModule==item.devModuleId)
                    {
                        tvModules.SetFocusedNode(tvModules.FindNodeByFieldValue("devModuleId", lastModule));
                    }
                    item = tvModules.GetDataRecordByNode(tvModules.FindNodeByFieldValue("devModuleId", "73")) as ModuleTreeItem;
                    firstRunDevice = true;
                }
                // The control fills the panel. Because the panel was just cleared, only one module
                // control is shown at a time.
                item.control.Dock = DockStyle.Fill;
                pcContainerControl.Controls.Add(item.control);

                var activCtrl = item.control as AgstAdaptiveSettings;
                if (activCtrl != null)
                {
                    activCtrl.FilterActivityParams();
                }
                // For the module ids listed here the command list is hidden; every other module
                // shows it.
                if (item.devModuleId == "73" ||
                    item.devModuleId == "76" ||
                    item.devModuleId == "63" ||
                    item.devModuleId == "0" ||
                    item.devModuleId == "78" ||
                    item.devModuleId == "81")
                {
                    SetParseCommandVisible(false);
                }
                else
                {
                    SetParseCommandVisible(true);
                }
                var achiCtrl = item.control as IModuleControl;
                if (achiCtrl != null)

                {
                    // The module config is published to dd.Instance only for controls whose type
                    // has a ControlIdAttribute.
                    if (Attribute.GetCustomAttribute((achiCtrl as BaseControl).GetType(), typeof(ControlIdAttribute)) != null)
                    {
                        dd.Instance.Moduleconf = (achiCtrl as BaseControl).GetModuleConfig();
                    }
                    ConnectedDeviceItem it = cbDevices.EditValue as ConnectedDeviceItem;
                    if (it != null && tvModules.FocusedNode != null)
                    {
                        // The node id and the module id are stored so the same module can be found
                        // again later.
                        it.agDevice.viewInfo.nodeId = e.Node.Id;
                        lastModule = (e.Node.GetValue("devModuleId")).ToString();
                        UpdatemmList(achiCtrl);
                    }
                    // The latest communication and input controls are kept in fields for other
                    // parts of the form.
                    if (achiCtrl as AgstCommunicationControl != null)
                    {
                        userCtrl = achiCtrl as AgstCommunicationControl;
                    }

                    if (achiCtrl as AgstControlInputs != null)
                    {
                        inpCtrl = achiCtrl as AgstControlInputs;
                    }
                    // The previously shown control is closed before the new one becomes Focusctrl,
                    // so only one module control is active at a time.
                    Focusctrl?.CloseControl();
                    Focusctrl = achiCtrl;
                    achiCtrl.BeforeControlShow();
                    pcContainerControl.Focus();
                }
            }

        }
        /// <summary>
        /// Refreshes the control's used-command list only while the command list is visible.
        /// Failures are logged and not rethrown, so a focus change never fails here.
        /// </summary>
        void UpdatemmList(IModuleControl ctrl)
        {
            try {
                if (GetParseCommandVisible()) {
                    (ctrl as BaseControl).UpdateUsedCommandList();
                }
            } catch (Exception err) {
                logger.LogWarning(ResourceTextUI.MainForm_UpdatemmList_Exception, err.Message);
                logger.LogDebug(err, nameof(MainForm.UpdatemmList));
            }

        }
        private void tvModules_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking Up and Down as handled keeps the arrow keys from moving through the tree.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                e.Handled = true;
            // Return, Space and Tab move focus from the tree into the module panel.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space || e.KeyCode == Keys.Tab)
                pcContainerControl.Focus();
        }

        /// <summary>
        /// Watches Windows device-change messages so device detection runs again after hardware is
        /// plugged in or removed. Any exception thrown here is swallowed.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            try {
                base.WndProc(ref m);

                // 0x0219 is WM_DEVICECHANGE, and the cases below are DBT_DEVICEARRIVAL (0x8000)
                // and DBT_DEVICEREMOVECOMPLETE (0x8004).
                if (m.Msg == 0x0219) {
                    int VolumeName = (int) m.WParam;
                    switch (VolumeName) {
                        case 0x8000:
                            // Stop followed by Start restarts the detection timer, so a burst of
                            // notifications leads to one detection run after the last of them.
                            timerDeviceDetect.Stop();
                            timerDeviceDetect.Start();
                            break;

                        case 0x8004:
                            timerDeviceDetect.Stop();
                            timerDeviceDetect.Start();
                            break;

                    }
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Support is decided only by the firmware's device class, through DeviceFactory.
        /// </summary>
        bool IsDeviceSupported(DeviceFirmware fw)
        {
            return DeviceFactory.IsSupportedDevice(fw.deviceClass);
        }

        /// <summary>
        /// Walks the module list depth first, adding a tree node for each module whose control
        /// resolves and recursing into its children under that node. It returns how many modules
        /// failed to resolve, including those in nested calls. counterModules is a shared field
        /// that grows with every visited module for progress, so it must be reset before a fresh
        /// fill.
        /// </summary>
        private int FillDeviceModulesTree(IResolverContext scope, IAGDevice dev, List<ConfigModule> modules, int parentTreeId, int total)
        {
            int decodeErrorCounter = 0;

            foreach (ConfigModule module in modules)
            {
                counterModules++;
                OnProgressInvoke(counterModules, total);
                IModuleControl ctrl = null;
                // Modules 55, 58 and 62 get no node. Their children are skipped as well, although
                // they still count toward progress.
                if (module.id != 55 && module.id != 58 && module.id != 62)
                {
                    string mid;
                    try {
                        mid = dev.GetModuleId(module);
                    }
                    catch (Exception) {
                        logger.LogError(ResourceTextUI.MainForm_FillDeviceModulesTree_ExceptionGetModuleId, module?.name);
                        // A module whose id cannot be worked out is logged and skipped, but it is
                        // not counted as a decode error.
                        continue;
                    }

                    try
                    {
                        // The control is resolved by its module-id key in the device's DI scope.
                        // If nothing is registered it returns null instead of throwing.
                        ctrl = scope.Resolve<IModuleControl>(mid, IfUnresolved.ReturnDefaultIfNotRegistered);
                    }
                    catch (Exception err)
                    {
                        logger.LogError(ResourceTextUI.MainForm_FillDeviceModulesTree_ExceptionCreateModule, mid);
                        logger.LogDebug(err, "Не удалось зарегистрировать контроллер {mid}", mid);
                        decodeErrorCounter++;
                        continue;
                    }
                    if (ctrl == null)
                    {
                        // В прошивках до 023 используются неподдерживаемые модули (47,49), в этом случае ошибка не выводится

                        if (module.id != 47 && module.id != 49)
                        {
                            logger.LogError(ResourceTextUI.MainForm_FillDeviceModulesTree_ModuleRegistrationMissing, mid);
                            decodeErrorCounter++;
                        }

                    }
                    else
                    // проверка версии модулей
                    if ((ctrl.version <= module.version) || (module.id != 44)) 

                    {
                        ModuleTreeItem treeitem = null;

                        treeitem = GenerateNode(dev, parentTreeId, module, ctrl);
                        if (module.children != null)
                        {
                            // Children hang under the new node's treeId, and their error count is
                            // added to this level's count.
                            decodeErrorCounter += FillDeviceModulesTree(scope, dev, module.children, treeitem.treeId, total);
                        }
                    }
                }
            }
            return decodeErrorCounter;
        }


       
        /// <summary>
        /// Uses the control's own treeNode when it has one, setting only a missing devModuleId.
        /// Otherwise it builds an item captioned with the control's type name. Either way the item
        /// is appended to the device's moduleTree.
        /// </summary>
        private static ModuleTreeItem GenerateNode(IAGDevice dev, int parentTreeId,
            ConfigModule module, IModuleControl ctrl)
        {
            ModuleTreeItem treeItem;
            if (ctrl.treeNode == null)
            {
                treeItem = new ModuleTreeItem
                {
                    caption = ctrl.GetType().Name,
                    control = ctrl as XtraUserControl,
                    id = ctrl.GetType().Name,
                    devModuleId = module.id.ToString()
                };
                treeItem.control.BorderStyle = BorderStyle.None;
            }
            else
            {
                treeItem = ctrl.treeNode;
                if (treeItem.devModuleId == null)
                    treeItem.devModuleId = module.id.ToString();
            }
          

            // Tree ids are 1-based and follow the order items are added: with three items already
            // present, the new one gets 4.
            treeItem.treeId = dev.viewInfo.moduleTree.Count + 1;
            treeItem.treeParentId = parentTreeId;
            dev.viewInfo.moduleTree.Add(treeItem);
            return treeItem;
        }

        /// <summary>
        /// Depth first, the first control that has children decides the result and later siblings
        /// are not visited. A leaf with TabStop takes focus and returns true.
        /// </summary>
        private bool setFocus(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control.Controls.Count > 0)
                {
                    return setFocus(control.Controls);
                }
                if (control.TabStop)
                {
                    control.Focus();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Refreshes the lock state and security level from the device through its security
        /// control. For a non-zero level it enters the temporary password, and if the device stays
        /// locked with a wrong password at a level above 1, it asks the user once and tries again.
        /// At level 0 it only loads the saved password when that is enabled.
        /// </summary>
        private async Task TryDisableProtectionIfNeed(ConnectedDeviceItem it)
        {
            AgstSecureSettings ctrl = GetSecureCtrl(it);
            if (ctrl != null)
            {
                await ctrl.UpdateLockStatusFromDev();
                ctrl.SetAutoSecureLvl();
                ctrl.UpdateDiveceSecureLevel();
                if (it.agDevice.secureLevel != 0)
                {
                    await ctrl.EnterTmpPass();
                    if (ctrl.DeviceSecurity.IsDevLocked() && it.agDevice.passWrong && it.agDevice.secureLevel>1)
                    {
                        await AskPass(ctrl, it, true);
                        await ctrl.EnterTmpPass();
                    }
                }
                else
                {
                    if (appConfig.saveLastPass)
                        ctrl.LoadPasswordFromFile(false);
                }
            }
        }

        /// <summary>
        /// Shows the password dialog and applies the entered password. The result of
        /// EnterTmpPass(true) is stored in passWrong. The password is saved to file only when it
        /// worked and the user asked to save it; with isLoad the wait control is closed in the
        /// other cases, including cancel.
        /// </summary>
        public async Task AskPass(AgstSecureSettings ctrl, ConnectedDeviceItem it, bool isLoad = false)
        {
            DialogRequest DRequest = new DialogRequest(DialogKind.EnterSecurePassword, title: ResourceTextUI.MainForm_AskPass_DialogTitle, "", new Domain.DialogSystem.DialogDataRequest.SecurePasswordDialogDataRequest(it));

            DialogHandlerResult result = await dd.DialogManager.DialogEnqueueSingleDetachedAsync(DRequest, "ErrorForm", "Введите пароль", 905);

            if (result.DialogResult == DialogResult.OK)
            {
                SecurePasswordDialogHandlerResult passwordResult = (SecurePasswordDialogHandlerResult)result;

                ctrl.SetPassword(passwordResult.Password);
                it.agDevice.passWrong = await ctrl.EnterTmpPass(true);
                if (!it.agDevice.passWrong && passwordResult.IsSavePassword)
                {
                   ctrl.DeviceSecurity.SetPassword(passwordResult.Password);
                   ctrl.DeviceSecurity.SaveLastPassInFile();
                }
                else if (isLoad)
                    waitControl?.Close();
            }
            else if (isLoad)
                waitControl?.Close();
        }

        /// <summary>
        /// Looks for a module id at the top level and one level of children; deeper modules are not
        /// searched. The IAGDevice overload below does the same for a bare device.
        /// </summary>
        bool FindModule(ConnectedDeviceItem it, int id)
        {
            foreach (ConfigModule module in it.agDevice.modules)
            {
                if (module.id == id)
                    return true;
                if (module?.children != null)
                    foreach (ConfigModule module2 in module.children)
                    {
                        if (module2.id == id)
                            return true;
                    }
            }

            return false;
        }

        bool FindModule(IAGDevice dev, int id)
        {
            foreach (ConfigModule module in dev.modules)
            {
                if (module.id == id)
                    return true;
                if (module?.children != null)
                    foreach (ConfigModule module2 in module.children)
                    {
                        if (module2.id == id)
                            return true;
                    }
            }

            return false;
        }
        /// <summary>
        /// Returns the control of the first top-level module named "Security" that resolves to
        /// AgstSecureSettings, or null when there is none.
        /// </summary>
        public AgstSecureSettings GetSecureCtrl(ConnectedDeviceItem it)
        {
            foreach (ConfigModule module in it.agDevice.modules)
            {
                if (module.name == "Security")
                {
                    if (it.deviceScope.Resolve<IModuleControl>(it.agDevice.GetModuleId(module), IfUnresolved.ReturnDefaultIfNotRegistered) is AgstSecureSettings ctrl)
                        return ctrl;
                }
            }
            return null;

        }

        /// <summary>
        /// Matches by reference to the device object and returns null for an empty or missing list.
        /// </summary>
        public ConnectedDeviceItem GetConnectedDeviceItem(IAGDeviceBase device)
        {
            if (connectedDevices == null || connectedDevices.Count == 0)
            {
                return null;
            }
            foreach (ConnectedDeviceItem item in connectedDevices)
            {
                if (item.agDevice == device)
                    return item;
            }
            return null;
        }


        /// <summary>
        /// Asks for a profile path and loads or applies that profile; being async void, its
        /// exceptions are not returned to the caller.
        /// </summary>
        private async void barBtnReadConfFromFile_ItemClick(object sender, ItemClickEventArgs e) {
            string filePath = GetProfilePath();           
            await LoadOrApplyProfile(filePath);
        }

        /// <summary>
        /// Feeds values from the Lazy-read device in cbDevices into the selected device's module
        /// controls, as if they had been read from the device. Each control's read commands become
        /// one task entry, and its ConfigReaded is called with the filled-in commands. It returns 0
        /// both on success and when no device is selected.
        /// </summary>
        public int ApplyProfileToDev()
        { 
        
            try {
                List<MultiCommandTaskEntry> taskEntries = null;
                List<CommandEntry> commands = null;
               
                //Получение команд из профиля
                var device = connectedDevices.Where(x => x.selected).FirstOrDefault();
                if (device != null)  
                {
                    taskEntries = new List<MultiCommandTaskEntry>();
                  
                    foreach (ModuleTreeItem controlEx in device.agDevice.viewInfo.moduleTree)
                     {
                         IModuleControl ctrl = controlEx.control as IModuleControl;
                         if (ctrl != null)
                         {
                             // Each control's read commands, with ConfigReaded as the callback,
                             // form one entry, so each control gets only its own commands back.
                             IEnumerable<CommandEntry> cmds = ctrl.GetReadCommands(DeviceReadType.None);
                             if (cmds != null)
                             {
                                 taskEntries.Add(new MultiCommandTaskEntry()
                                 {
                                     commands = new List<CommandEntry>(cmds),
                                     onFinished = ctrl.ConfigReaded
                                 });
                             }
                         }
                     }
                }
                else
                {
                    logger.LogInformation(ResourceTextUI.MainForm_ApplyProfileToDev_NotFindDevice);
                    return 0;
                }
                //Получение всех настроек из модуля
                ConnectedDeviceItem edit = cbDevices.EditValue as ConnectedDeviceItem;
                // Values come only from the device in cbDevices, and only when its read type is Lazy.
                // Otherwise commands stays null and no onFinished is called.
                if (edit != null && edit.agDevice.DeviceReadType.Type == DeviceReadType.Lazy)
                {
                    commands = new List<CommandEntry>();
                    foreach (ModuleTreeItem controlEx in edit.agDevice.viewInfo.moduleTree)
                    {
                        IModuleControl ctrl = controlEx.control as IModuleControl;
                        if (ctrl != null)
                        {
                            IEnumerable<CommandEntry> cmds = ctrl.GetFullConfig(true);
                            if (cmds != null)
                            {                               
                                foreach (CommandEntry cmd in cmds)
                                {
                                    commands.Add(cmd);
                                }
                            }
                        }
                    }
                }

                // Every entry is marked excludeReadCmd.
                taskEntries.ForEach(x => { x.excludeReadCmd = true; }); 
                if (taskEntries != null && commands != null) 
                {
                    //Находим соответствие по команде без параметров (baseCommand) AT+GBON? = AT+GBON=1;
                    foreach (MultiCommandTaskEntry taskEntry in taskEntries)
                    {
                        foreach (CommandEntry taskCommand in taskEntry.commands)
                        {                                                      
                         
                            // Every command starts as aborted and becomes OK only when a matching
                            // value is found, so ConfigReaded can tell which commands got no
                            // value.
                            taskCommand.reply = new CommandReplyEntry() { status = CommandResult.CHAT_OPERATION_ABORTED };
                            foreach (CommandEntry command in commands)
                            {
                                // The value is all after the first '=' (an event's command holds its own '=').
                                string[] splitCmd = command.command.Split(new[] { '=' }, 2);
                                // The match compares the text before the first '=' with the
                                // baseCommand. For example, "+ABC=5,2;" matches base "+ABC" and
                                // gives the reply "5,2" after the trailing ';' is trimmed.
                                if (splitCmd.Length == 2 && taskCommand.baseCommand == splitCmd[0])
                                {
                                    taskCommand.reply.reply = splitCmd[1].TrimEnd(';');
                                    if (taskCommand.reply.reply == null)
                                        break;
                                    taskCommand.reply.status = CommandResult.OK;
                                    break;
                                }

                            }

                        }
                        // onFinished runs once per entry after all its commands are processed,
                        // whether or not any of them matched.
                        taskEntry.onFinished.Invoke(taskEntry.commands);
                    }
                }

                logger.LogInformation(ResourceTextUI.MainForm_ApplyProfileToDev_successfully);
                return 0;
            } catch (Exception) {
                throw;
            }            
        }
    }
}
