/*
 * Handles a change of the selected device in the device combo box on the main form. It first
 * resets status-bar captions, indicators and flag state. It then either clears the form when
 * nothing usable is selected, or rebuilds the view for the chosen device: the context menu, type
 * flags derived from the firmware, the module tree, the focused node, and which toolbar buttons
 * and tree nodes are visible. The module tree and the focused node id are cached in the device's
 * viewInfo, and a node id of -1 triggers first-time steps. Awaited steps can let another selection
 * happen, so the handler checks the combo value again before it changes the form further.
 */
using System.Linq;
using DevExpress.XtraBars;
using Microsoft.Extensions.Logging;
using ProfileAgDevice = GSMConf.Devices.ProfileDevice;
using ParsedAgDevice = global::AGgs.AGstStandartDevice;

namespace GSMConf
{
    /// <summary>
    /// Главная форма программы
    /// </summary>
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs as async void, so the surrounding try/catch is the only place its exceptions are
        /// handled, including those from awaited calls; they are logged and not rethrown.
        /// </summary>
        private async void CbDevices_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                string fwtype;
                GSMConf.Domain.Device.ConfigModule configModule;
                GSMConf.Domain.Device.ConfigModule module;
                ParsedAgDevice parsedAgDevice;

                // Uses the indicator image at index 2 and clears the captions before anything
                // else, so an aborted or failed selection does not leave values of the previously
                // selected device on screen.
                DevConnectIndicator.ImageOptions.SvgImage = svgConnIndicator[2];
                barFwVer.Caption = "";
                barSerial.Caption = "";
                barDeviceName.Caption = "";
                bartime.Caption = "";
                barBtnResetPas.Visibility = BarItemVisibility.Never;
                firstRunDevice = false;
                // An empty FlagsStatus clears the flag indicators; it is sent again after
                // ClearForm below.
                OnUpdateFlagsStatus(new Devices.FlagsStatus());
                lblGsm.Visibility = BarItemVisibility.Never;
                lblWifi.Visibility = BarItemVisibility.Never;
                lblAsn.Visibility = BarItemVisibility.Never;
                lblBattery.Visibility = BarItemVisibility.Never;
                barIpwrReserv.Visibility = BarItemVisibility.Never;
                barIpwrBS.Visibility = BarItemVisibility.Never;
                barIpwrUSB.Visibility = BarItemVisibility.Never;
                devStatePanel.UpdateState();
                // The as-cast turns both a null EditValue and a value of another type into null.
                ConnectedDeviceItem devItem = cbDevices.EditValue as ConnectedDeviceItem;
                if (devItem == null)
                {
                    // The form is cleared here only when exactly one device is connected and a
                    // tree node is focused, while profile creation and the CAN form are reset in
                    // every case.
                    if (connectedDevices?.Count == 1 && tvModules?.FocusedNode != null)
                    {
                        ClearForm();
                    }
                    btnCreateProfile.Enabled = false;
                    canForm.selDev = null;
                    canForm.SetCanSpeedData(isParse: false);
                    return;
                }
                ClearForm();
                btnCreateProfile.Enabled = false;
                devItem.agDevice.mainForm = this;
                // Clears the session's communication controls except those of the newly selected
                // device.
                ProfileManagerSession.CommunicationControlSession.ClearControlsWithout(devItem.agDevice);
                OnUpdateFlagsStatus(new Devices.FlagsStatus());
                lblGsm.Visibility = BarItemVisibility.Never;
                devStatePanel.UpdateState();
                // The context menu is created once and then emptied on each selection, so items
                // from the previous device do not carry over; the profile-only entries are
                // appended after CommandListMenuSet.
                if (cbDevices.ContextMenu == null)
                {
                    cbDevices.ContextMenu = new System.Windows.Forms.ContextMenu();
                }
                cbDevices.ContextMenu.MenuItems.Clear();
                CommandListMenuSet();
                if (devItem.agDevice is ProfileAgDevice)
                {
                    System.Windows.Forms.MenuItem miCloseProfile = new System.Windows.Forms.MenuItem(ResourceTextUI.MainForm_CbDevices_SelectedIndexChanged_ContextMenu_CloseProfile, delegate (object s, System.EventArgs arg)
                    {
                        // Menu handlers run their work through Invoke on the form's UI thread.
                        Invoke((System.Action)delegate
                        {
                            CloseProfile(null);
                        });
                    });
                    System.Windows.Forms.MenuItem miApplayProfile = new System.Windows.Forms.MenuItem(ResourceTextUI.MainForm_CbDevices_SelectedIndexChanged_ContextMenu_ApplayProfile, delegate (object s, System.EventArgs arg)
                    {
                        Invoke((System.Action)delegate
                        {
                            // The index returned by ApplyProfileToDev becomes the combo's new
                            // selection.
                            cbDevices.ItemIndex = ApplyProfileToDev();
                        });
                    });
                    cbDevices.ContextMenu.MenuItems.Add(miCloseProfile);
                    cbDevices.ContextMenu.MenuItems.Add(miApplayProfile);
                }
                GSMConf.Devices.IAGDevice agDevice = devItem.agDevice;
                logger.LogDebug("Выбрали устройство");
                tvModules.KeyFieldName = "treeId";
                tvModules.ParentFieldName = "treeParentId";
                pcContainerControl.Controls.Clear();
                // An item without a device stops here, after the form and tree panel were cleared.
                if (agDevice == null)
                {
                    return;
                }
                cbDevices.Properties.Buttons[0].Enabled = true;
                barSerial.Caption = agDevice.serial;
                cbDevices.Properties.DisplayMember = "serial";
                cbDevices.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                // When the profile path equals the configured auto-profile path, the item is shown
                // as the default profile: another display member, a fixed caption, the first
                // button disabled and the drop-down blocked.
                if (agDevice.profilepath == appConfig.pathAutoProfile)
                {
                    cbDevices.Properties.DisplayMember = "serialDefault";
                    barSerial.Caption = ResourceTextUI.MainForm_CbDevices_SelectedIndexChanged_ProfileByDefualt;
                    cbDevices.Properties.Buttons[0].Enabled = false;
                    cbDevices.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
                }
                barFwVer.Caption = "FW: " + agDevice.fw.deviceClass + " v" + agDevice.fw.versionNumber + " ";
                canForm.selDev = agDevice;
                canForm.SetCanSpeedData(isParse: false);
                // The first four characters of the firmware source version select the type flags;
                // a string shorter than four characters throws and ends in the catch block. For
                // example a version starting "AGPK" falls to the last branch and gives GLD | SP2
                // plus any module-based flags.
                fwtype = agDevice.fw.sourceVersion.Substring(0, 4);
                if (fwtype == "AGST")
                {
                    // ASN1 replaces all earlier flags, and module 1009 is removed from the module
                    // list, so it does not appear in a tree built below from that list.
                    agDevice.TypeDevevice = GSMConf.Domain.TypeDevevice.ASN1;
                    configModule = agDevice.modules.FirstOrDefault(r => r.id == 1009);
                    if (configModule != null)
                    {
                        agDevice.modules.Remove(configModule);
                    }
                }
                else if (fwtype == "AGT1")
                {
                    // For AGT1 the GLN flag is added to the flags already present instead of
                    // replacing them.
                    agDevice.TypeDevevice |= GSMConf.Domain.TypeDevevice.GLN;
                }
                else
                {
                    // Every other prefix starts from GLD alone; the checks below only add flags,
                    // so several can combine.
                    agDevice.TypeDevevice = GSMConf.Domain.TypeDevevice.GLD;
                    if (fwtype == "AGPK" || fwtype == "AGPA")
                    {
                        agDevice.TypeDevevice |= GSMConf.Domain.TypeDevevice.SP2;
                    }
                    if (fwtype == "AGTZ")
                    {
                        agDevice.TypeDevevice |= GSMConf.Domain.TypeDevevice.FC;
                    }
                    if (fwtype == "AGGT")
                    {
                        agDevice.TypeDevevice |= GSMConf.Domain.TypeDevevice.Agtm;
                    }
                    // The FindModule results for ids 43, 3 and 49 each add their own flag,
                    // independently of one another.
                    if (FindModule(devItem, 43))
                    {
                        agDevice.TypeDevevice |= GSMConf.Domain.TypeDevevice.CAN;
                    }
                    if (FindModule(devItem, 3))
                    {
                        agDevice.TypeDevevice |= GSMConf.Domain.TypeDevevice.CAN2AB;
                    }
                    if (FindModule(devItem, 49))
                    {
                        agDevice.TypeDevevice |= GSMConf.Domain.TypeDevevice.Can2Br;
                    }
                    // ExtBlStuff needs 1004 found and 16 not found; when both are found the flag
                    // is not set.
                    if (FindModule(devItem, 1004) && !FindModule(devItem, 16))
                    {
                        agDevice.TypeDevevice |= GSMConf.Domain.TypeDevevice.ExtBlStuff;
                    }
                    // RFIDLocked is set only when module "907" exists, has a LockUspMode entry and
                    // that value parses to a positive integer. For example "1" sets it and "0"
                    // does not, while a non-numeric value makes int.Parse throw into the catch
                    // below.
                    module = agDevice.GetModule("907");
                    if (module != null && module.confParams.ContainsKey(GSMConf.Domain.Device.HardModuleParamType.LockUspMode) && int.Parse(module.confParams[GSMConf.Domain.Device.HardModuleParamType.LockUspMode]) > 0)
                    {
                        agDevice.TypeDevevice |= GSMConf.Domain.TypeDevevice.RFIDLocked;
                    }
                    // Only devices in this last branch become the session's last device; ASN1 and
                    // AGT1 devices do not.
                    Domain.Session.ApplicationParameter.LastDevice = agDevice;
                }
                // The tree is built only the first time a device is shown, and later selections
                // reuse the cached BindingList. If the device is not a ParsedAgDevice, the empty
                // list is still cached, so no build is tried on later selections.
                if (agDevice.viewInfo.moduleTree == null)
                {
                    agDevice.viewInfo.moduleTree = new System.ComponentModel.BindingList<ModuleTreeItem>();
                    counterModules = 0;
                    parsedAgDevice = agDevice as ParsedAgDevice;
                    if (parsedAgDevice != null)
                    {
                        // counterModules was reset just above, so the fill starts counting from
                        // zero. The parsed device's actualModulesCount is passed along with the
                        // module list.
                        FillDeviceModulesTree(devItem.deviceScope, agDevice, agDevice.modules, 0, parsedAgDevice.actualModulesCount);
                        // The overlay is closed and EndCreateModule is raised only after a build
                        // for a parsed device.
                        CloseOverlay(init, true);
                        EndCreateModule?.Invoke();
                    }
                }
                // Setting DataSource to null first makes the tree rebind even when the same list
                // instance is assigned again.
                tvModules.DataSource = null;
                tvModules.DataSource = agDevice.viewInfo.moduleTree;
                if (tvModules.Nodes.Count > 0)
                {
                    // nodeId is read before the awaits below.
                    int nodeId = devItem.agDevice.viewInfo.nodeId;
                    // Protection removal is attempted only for real devices that are not disabled,
                    // never for profiles.
                    if (!(devItem.agDevice is Devices.ProfileDevice) && !devItem.agDevice.Disabled)
                    {
                        await TryDisableProtectionIfNeed(devItem);
                    }
                    if (nodeId == -1)
                    {
                        // With no visible node the handler returns before any button or node
                        // visibility below is set.
                        if (tvModules.GetNodeByVisibleIndex(0) == null)
                        {
                            return;
                        }
                        // The first visible node becomes the device's stored node, so later
                        // selections of this device skip these first-time steps.
                        devItem.agDevice.viewInfo.nodeId = tvModules.GetNodeByVisibleIndex(0).Id;
                        // When UpdateFwDevice returns true, the profile is closed with null and
                        // the rest of the setup is skipped.
                        if (await UpdateFwDevice(devItem))
                        {
                            CloseProfile(null);
                            return;
                        }
                        await SendDataFromDevToNewDev(devItem);
                    }
                    // A device selected while the steps above were awaited has the form now.
                    if (cbDevices.EditValue != devItem)
                    {
                        return;
                    }
                    devStatePanel.UpdateState(devItem.agDevice);
                    // Only the root nodes in tvModules.Nodes are searched for the stored id.
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode current in tvModules.Nodes)
                    {
                        if (current.Id == devItem.agDevice.viewInfo.nodeId)
                        {
                            tvModules.SetFocusedNode(current);
                            break;
                        }
                    }
                    // A remembered lastModule, matched on devModuleId, overrides the node focused
                    // above.
                    if (!string.IsNullOrEmpty(lastModule))
                    {
                        tvModules.SetFocusedNode(tvModules.FindNodeByFieldValue("devModuleId", lastModule));
                    }
                }
                else
                {
                    logger.LogWarning(ResourceTextUI.MainForm_CbDevices_SelectedIndexChanged_Exception248);
                }
                if (!(devItem.agDevice is ProfileAgDevice))
                {
                    // For a real device, only the chosen item in connectedDevices is marked
                    // selected and every other item is unmarked.
                    foreach (ConnectedDeviceItem item in connectedDevices)
                        item.selected = item == devItem;
                    InitDevState(devItem);
                    barBtnReadConfFromFile.Caption = ResourceTextUI.MainForm_CbDevices_barBtnReadConfFromFile_ApplayProfile;
                    browserMainUserControl1.SetOpenState(isOpenState: false);
                    btnCreateProfile.Enabled = true;
                }
                else
                {
                    btnCreateProfile.Enabled = false;
                    barBtnReadConfFromFile.Caption = ResourceTextUI.MainForm_CbDevices_barBtnReadConfFromFile_OpenProfile;
                    browserMainUserControl1.SetOpenState(isOpenState: true);
                    // Profiles hide the nodes for modules 11 and 256.
                    if (tvModules.FindNodeByFieldValue("devModuleId", "11") != null)
                    {
                        tvModules.FindNodeByFieldValue("devModuleId", "11").Visible = false;
                    }
                    if (tvModules.FindNodeByFieldValue("devModuleId", "256") != null)
                    {
                        tvModules.FindNodeByFieldValue("devModuleId", "256").Visible = false;
                    }
                }
                // When CheckDisconnectedDevice returns true, several module nodes are hidden and
                // the file button switches to open-profile mode, overriding the caption and
                // browser state set just above for real devices.
                if (MainForm.CheckDisconnectedDevice(devItem))
                {
                    if (tvModules.FindNodeByFieldValue("devModuleId", "258") != null)
                    {
                        tvModules.FindNodeByFieldValue("devModuleId", "258").Visible = false;
                    }
                    if (tvModules.FindNodeByFieldValue("devModuleId", "72") != null)
                    {
                        tvModules.FindNodeByFieldValue("devModuleId", "72").Visible = false;
                    }
                    if (tvModules.FindNodeByFieldValue("devModuleId", "74") != null)
                    {
                        tvModules.FindNodeByFieldValue("devModuleId", "74").Visible = false;
                    }
                    if (tvModules.FindNodeByFieldValue("devModuleId", "131") != null)
                    {
                        tvModules.FindNodeByFieldValue("devModuleId", "131").Visible = false;
                    }
                    if (tvModules.FindNodeByFieldValue("devModuleId", "262") != null)
                    {
                        tvModules.FindNodeByFieldValue("devModuleId", "262").Visible = false;
                    }
                    if (tvModules.FindNodeByFieldValue("devModuleId", "11") != null)
                    {
                        tvModules.FindNodeByFieldValue("devModuleId", "11").Visible = false;
                    }
                    barBtnReadConfFromFile.Caption = ResourceTextUI.MainForm_CbDevices_barBtnReadConfFromFile_OpenProfile;
                    browserMainUserControl1.SetOpenState(isOpenState: true);
                }
                // Module 256 is hidden for every device, not only for profiles.
                if (tvModules.FindNodeByFieldValue("devModuleId", "256") != null)
                {
                    tvModules.FindNodeByFieldValue("devModuleId", "256").Visible = false;
                }
                // If the tree has a node for module 11, the log and flash buttons are hidden;
                // otherwise they are shown.
                if (tvModules.FindNodeByFieldValue("devModuleId", "11") != null)
                {
                    barCheckButtonReadLogs.Visibility = BarItemVisibility.Never;
                    barButtonFlashFormat.Visibility = BarItemVisibility.Never;
                    barButtonShowDevLogPath.Visibility = BarItemVisibility.Never;
                    LOG.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    barCheckButtonReadLogs.Visibility = BarItemVisibility.Always;
                    barButtonFlashFormat.Visibility = BarItemVisibility.Always;
                    barButtonShowDevLogPath.Visibility = BarItemVisibility.Always;
                    LOG.Visibility = BarItemVisibility.Always;
                }
                // As in the blocks above, a module missing from the tree is skipped.
                if (agDevice.TypeDevevice.HasFlag(GSMConf.Domain.TypeDevevice.ASN1))
                {
                    // ASN1 devices hide these module nodes and most device-level commands,
                    // including the log and flash buttons that the block above may have just
                    // shown.
                    if (tvModules.FindNodeByFieldValue("devModuleId", "72") != null) tvModules.FindNodeByFieldValue("devModuleId", "72").Visible = false;
                    if (tvModules.FindNodeByFieldValue("devModuleId", "131") != null) tvModules.FindNodeByFieldValue("devModuleId", "131").Visible = false;
                    if (tvModules.FindNodeByFieldValue("devModuleId", "259") != null) tvModules.FindNodeByFieldValue("devModuleId", "259").Visible = false;
                    if (tvModules.FindNodeByFieldValue("devModuleId", "515") != null) tvModules.FindNodeByFieldValue("devModuleId", "515").Visible = false;
                    barCheckRestart.Visibility = BarItemVisibility.Never;
                    barBtnTime.Visibility = BarItemVisibility.Never;
                    barButtonCheckFwUpdata.Visibility = BarItemVisibility.Never;
                    btnHelp.Visibility = BarItemVisibility.Never;
                    barButtonSms.Visibility = BarItemVisibility.Never;
                    OpenAppNote.Visibility = BarItemVisibility.Never;
                    BinField.Visibility = BarItemVisibility.Never;
                    barButtonBinDirOpen.Visibility = BarItemVisibility.Never;
                    barCheckButtonReadLogs.Visibility = BarItemVisibility.Never;
                    barButtonFlashFormat.Visibility = BarItemVisibility.Never;
                    barCheckButtonReadLogsTop.Visibility = BarItemVisibility.Never;
                    barButtonFlashFormatTop.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    barCheckRestart.Visibility = BarItemVisibility.Always;
                    barBtnTime.Visibility = BarItemVisibility.Always;
                    barButtonCheckFwUpdata.Visibility = BarItemVisibility.Always;
                    btnHelp.Visibility = BarItemVisibility.Always;
                    barButtonSms.Visibility = BarItemVisibility.Always;
                    // Outside DevEvaluation mode, OpenAppNote keeps whatever visibility it already
                    // had.
                    if (Domain.Session.ApplicationParameter.TypeConfigurator == Domain.TypeConf.DevEvaluation)
                    {
                        OpenAppNote.Visibility = BarItemVisibility.Always;
                    }
                    BinField.Visibility = BarItemVisibility.Always;
                    // The read-records and clear-records buttons are only turned on here; the ASN1
                    // branch does not change them.
                    barCheckButtonReadRecords.Visibility = BarItemVisibility.Always;
                    barButtonClrRecords.Visibility = BarItemVisibility.Always;
                    barButtonBinDirOpen.Visibility = BarItemVisibility.Always;
                    barButtonFlashFormatTop.Visibility = BarItemVisibility.Always;
                    barCheckButtonReadLogsTop.Visibility = BarItemVisibility.Always;
                }
                CheckResetPass(devItem);
                // Reset-to-default is offered when the read type is Default and either the
                // secure-control version is at least 2, or the device is Agtm with firmware minor
                // version 20 or higher. For example an Agtm device at minor 19 with secure version
                // 1 hides the button. A null anywhere in a null-conditional chain makes that
                // comparison false.
                if ((devItem?.agDevice?.secureControl?.version >= 2 || (agDevice.TypeDevevice.HasFlag(GSMConf.Domain.TypeDevevice.Agtm) && devItem?.agDevice?.fw?.minorVersion >= 20))
                    && devItem?.agDevice?.DeviceReadType?.Type == GSMConf.Domain.Device.DeviceReadType.Default)
                {
                    barBtnSetDefault.Visibility = BarItemVisibility.Always;
                    // A new ResetSetForm is created for each qualifying selection and kept in
                    // resetSetForm.
                    resetSetForm = new ResetSetForm(devItem.agDevice, this);
                }
                else
                {
                    barBtnSetDefault.Visibility = BarItemVisibility.Never;
                }
                // The tree is enabled first, so that BlockTvModulesIfNeed can then restrict it for
                // the device.
                tvModules.Enabled = true;
                BlockTvModulesIfNeed(devItem.agDevice);
            }
            catch (System.Exception ex)
            {
                // Errors are logged at debug level only, and the form stays in whatever state it
                // had reached.
                logger.LogDebug(ex, "Ошибка при выборе устройства");
            }
        }
    }
}
