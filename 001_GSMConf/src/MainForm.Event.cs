/*
 * Handles MainForm events that react to a newly connected USB device, load a start profile, apply
 * settings saved from the configuration window, and run three toolbar actions on the device
 * selected in cbDevices. The three toolbar actions share a gate: each decodes the message from
 * LicenseManager.GetMessage and goes on only when one bit of it is set. After that gate, each
 * action drives the device through a LongDevProcess or BinDataRead wrapper that shows progress.
 * Settings are compared field by field against the current config before CopyFrom runs, so side
 * effects such as a re-read or starting remote resource updates fire only when that field differs.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.DialogSystem;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GSMConf
{
    public partial class MainForm : XtraForm
    {
        /// <summary>
        /// Runs for a USB device reported as connected. It initialises the device only when no
        /// entry in connectedDevices has the same serial, or when autoLoadedProfilePath is
        /// non-blank and contains the serial, so an already-known device is initialised again only
        /// in that profile case.
        /// </summary>
        private async void NewDeviseConnectedAsync(USBDevices.IUSBDevice dev)
        {
            if(connectedDevices.IndexOf(ele => ele.devTransport.serial == dev.serial) < 0 ||
               (!string.IsNullOrWhiteSpace(autoLoadedProfilePath) && autoLoadedProfilePath.Contains(dev.serial)))
            {
                // The DevConfigInitial wait screen is started first and then handed to
                // ConnectDevice, which receives it already running.
                var _init = new DevConfigInitial(this);
                await _init.Start(msg: ResourceTextUI.MainForm_InitialiseDevice_WaitMessage);
                logger.LogInformation(ResourceTextUI.MainForm_InitialiseDevice_FindDevise, dev.serial);
                await ConnectDevice(dev, _init);
            }
        }

        /// <summary>
        /// Returns true only when LoadProfile ran; returns false when filePath is null, when either
        /// load throws, and also when the RS232 branch ran LoadConfFromProfile.
        /// </summary>
        private async Task<bool> TryLoadStartProfile(string? filePath)
        {
            try
            {
                if(filePath != null)
                {
                    var device = cbDevices.EditValue as ConnectedDeviceItem;
                    // The selected device takes the RS232 branch only if agDevice, DeviceReadType
                    // and devTransport are all non-null, the read type is RS232 and isOpen is
                    // true; a null anywhere makes the comparisons false and falls to LoadProfile.
                    if(device != null &&
                       device is not null &&
                       device.agDevice?.DeviceReadType?.Type == DeviceReadType.RS232 &&
                       device is not null &&
                       device.devTransport?.isOpen == true)
                    {
                        await LoadConfFromProfile(filePath);
                        return false;
                    } else
                    {
                        await LoadProfile(filePath);
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from either load is caught and reported as false, with nothing
                // logged.
                return false;
            }
            return false;
        }

        ///<summary>
        ///Событие для ответа на сообщения от окна конфигурации
        ///<para/> для сохранения параметров конфигурации
        ///</summary>
        private async void SaveConfFromPropertyForm(AppConfig conf)
        {
            try
            {
                // A change of the HEX format needs the user's confirmation, because accepting it
                // re-reads the settings.
                if(config.formatHEX != conf.formatHEX)
                {
                    var request = new DialogRequest(kind: DialogKind.Question,
ResourceTextUI.MainForm_SaveConfFromPropertyForm_DialogTitile,
ResourceTextUI.MainForm_SaveConfFromPropertyForm_DialogMessage);
                    // The dialog is queued through the shared DialogManager and awaited; only a
                    // Yes answer keeps the new format.
                    var handlerResult = await GlobalParams.DialogManager.DialogEnqueueSingleDetachedAsync(request);
                    if(handlerResult.DialogResult == DialogResult.Yes)
                    {
                        // The new format is set on GlobalParams.Instance before InvokeReadSettings, so
                        // the re-read uses it.
                        GlobalParams.Instance.formatHEX = conf.formatHEX;
                        BringToFront();
                        InvokeReadSettings();
                    } else
                    {
                        // On refusal conf takes the current format back, so the CopyFrom below
                        // keeps the old format while still applying the other changed fields.
                        conf.formatHEX = config.formatHEX;
                    }
                }
                // When the administrator flag changes and profiling is on in conf, the warning
                // follows the new administrator flag; when it is unchanged, a warning is logged
                // only for an administrator whose profiling flag changed. Example: IsAdministrator
                // going from false to true with profiling on logs the On warning.
                if(config.IsAdministrator != conf.IsAdministrator)
                {
                    if(conf.IsProfilingDeviceChat)
                    {
                        if(conf.IsAdministrator)
                        {
                            logger.LogWarning(ResourceTextUI.MainForm_SaveConfFromPropertyForm_OnProfilingDeviseChat);
                        } else
                        {
                            logger.LogWarning(ResourceTextUI.MainForm_SaveConfFromPropertyForm_OffProfilingDeviseChat);
                        }
                    }
                } else
                {
                    if(conf.IsAdministrator &&
                       conf.IsProfilingDeviceChat != config.IsProfilingDeviceChat)
                    {
                        if(conf.IsProfilingDeviceChat)
                        {
                            logger.LogWarning(ResourceTextUI.MainForm_SaveConfFromPropertyForm_OnProfilingDeviseChat);
                        } else
                        {
                            logger.LogWarning(ResourceTextUI.MainForm_SaveConfFromPropertyForm_OffProfilingDeviseChat);
                        }
                    }
                }
                // Remote resource updating is started or stopped only when IsUpdateRemoteResource
                // differs, so saving an unchanged value does not restart it.
                if(conf.IsUpdateRemoteResource != config.IsUpdateRemoteResource)
                {
                    if(conf.IsUpdateRemoteResource)
                    {
                        resourceLoadManager.StartUpdateRemoteResource(true);
                    } else
                    {
                        resourceLoadManager.StopUpdateRemoteResource();
                    }
                }
                // CopyFrom's result gates the directory check and the change notification; both
                // run only when it returns true.
                if(config.CopyFrom(conf))
                {
                    CheckAllDirAppConf();
                    config.NotifyConfigChanged();
                }
            }
            catch (Exception ex)
            {
                // Errors anywhere in the save, including in the dialog, are logged at debug level
                // only, and steps done before the failure, such as the format set on
                // GlobalParams.Instance, stay in effect.
                logger.LogDebug(ex, "");
            }
        }

        private async void barButtonClrRecords_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                logger.LogDebug("ПАНЕЛЬ ~ {c}", e.Item.Caption);
                if(cbDevices.EditValue is ConnectedDeviceItem selectedDevice)
                {
                    // The message is reversed character by character, Base64-decoded, and each
                    // byte is XORed with 0x5A; the first eight bytes are then read as a ulong.
                    // Text that is not valid Base64, or decodes to fewer than eight bytes, throws
                    // and ends the handler with only a debug log.
                    var pack = Convert.FromBase64String(new string(LicenseManager.GetMessage(selectedDevice.agDevice).Reverse().ToArray()));
                    for(int i = 0; i < pack.Length; i++)
                    {
                        pack[i] = (byte)(pack[i] ^ 0x5A);
                    }
                    ulong License = BitConverter.ToUInt64(pack, 0);
                    // The erase goes ahead only when bit 0x00080000 of that value is set;
                    // otherwise an error is logged and no command is sent.
                    if((License & 0x00080000) > 0)
                    {
                        // The tree is cleared and progress set before the dialog, so a refusal
                        // still ends below with progress 100 and the tree rebuilt from the device.
                        tvModules.ClearTree();
                        barItemProgress.EditValue = 20;
                        DialogRequest rq = new DialogRequest(DialogKind.QuestionFullScreen,
                                                             ResourceTextUI.MainForm_Attention,
                                                             ResourceTextUI.MainForm_barButtonClrRecords_DialogMessage);
                        DialogHandlerResult rs = await GlobalParams.DialogManager.DialogEnqueueSingleDetachedAsync(rq);
                        if(rs.DialogResult == DialogResult.Yes)
                        {
                            barButtonClrRecords.Caption = ResourceTextUI.MainForm_barButtonClrRecords_ErasingBinData;
                            LongProcess = new LongDevProcess(this, selectedDevice.agDevice);
                            await LongProcess.Start(true, ResourceTextUI.MainForm_barButtonClrRecords_ClearData, false, false, 30);
                            barItemProgress.EditValue = 50;
                            var erase = await selectedDevice.agDevice.chat.ProcessCommandBlocked(Const.erasebd, 60,
                                                                               new ChatContext(caller: "barButtonClrRecords",
                                                                                               member: "BarButtonClrRecords_ItemClick",
                                                                                               line: 837));
                            // Success needs status 0 and reply text equal to Const.bderase; with
                            // no reply the status is null, which is not 0, so a missing reply
                            // counts as failure.
                            if((erase.reply?.status != 0) ||
                                (erase.reply?.reply != Const.bderase))
                            {
                                logger.LogError(ResourceTextUI.MainForm_barButtonClrRecords_FlashClearError, erase.reply?.status);
                                logger.LogDebug("ERROR ERASE BD, reply:{r}", erase.reply?.status);
                                // The error text is formatted with the status, which string.Format
                                // renders as empty when no reply came.
                                LongProcess.Stop(string.Format(ResourceTextUI.MainForm_LongProcess_ErrorStatus, erase.reply?.status));
                            } else
                            {
                                logger.LogInformation(ResourceTextUI.MainForm_FlashMemoryCleared);
                                LongProcess.Stop(ResourceTextUI.MainForm_barButtonClrRecords_MemoryCleared);
                            }
                        }
                        // Reached whether the user confirmed or not and whether the erase
                        // succeeded or failed.
                        barItemProgress.EditValue = 100;
                        tvModules.UpdateTree(selectedDevice.agDevice);
                    } else
                    {
                        logger.LogError(ResourceTextUI.MainForm_barButtonClrRecords_DeleteBinDataImpossible);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.LogDebug(ex, "");
            }
        }

        /// <summary>
        /// Uses the same decode and bit gate as barButtonClrRecords_ItemClick, then sends clrflash
        /// after confirmation; here the tree is cleared only after a Yes.
        /// </summary>
        private async void barButtonFlashFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                logger.LogDebug("ПАНЕЛЬ ~ {c}", e.Item.Caption);
                if(cbDevices.EditValue is ConnectedDeviceItem selectedDevice)
                {
                    var pack = Convert.FromBase64String(new string(LicenseManager.GetMessage(selectedDevice.agDevice).Reverse().ToArray()));
                    for(int i = 0; i < pack.Length; i++)
                    {
                        pack[i] = (byte)(pack[i] ^ 0x5A);
                    }
                    ulong License = BitConverter.ToUInt64(pack, 0);
                    if((License & 0x00080000) > 0)
                    {
                        DialogRequest rq = new DialogRequest(DialogKind.QuestionFullScreen,
                                                             ResourceTextUI.MainForm_Attention,
                                                             ResourceTextUI.MainForm_barButtonFlashFormat_DialogMessage);
                        DialogHandlerResult rs = await GlobalParams.DialogManager.DialogEnqueueSingleDetachedAsync(rq);
                        if(rs.DialogResult == DialogResult.Yes)
                        {
                            barButtonClrRecords.Caption = ResourceTextUI.MainForm_barButtonFlashFormat_DeletingFiles;
                            tvModules.ClearTree();
                            barItemProgress.EditValue = 50;
                            LongProcess = new LongDevProcess(this, selectedDevice.agDevice);
                            await LongProcess.Start(false, ResourceTextUI.MainForm_barButtonFlashFormat_ClearFlash, false, true, 10);
                            var erase = await selectedDevice.agDevice.chat.ProcessCommandBlocked(Const.clrflash, 5,
                                                                               new ChatContext(caller: "barButtonFlashFormat",
                                                                                                 member: "BarButtonFlashFormat_ItemClick",
                                                                                                 line: 649));
                            // Unlike the record erase, the reply text is not compared; only a
                            // missing reply or a non-zero status counts as failure.
                            if((erase.reply?.status != 0) ||
                                (erase.reply == null))
                            {
                                logger.LogError(ResourceTextUI.MainForm_barButtonFlashFormat_FlashClearError);
                                logger.LogDebug("ERROR ERASE FLASH, reply:{r}", erase.reply?.status);
                                LongProcess.Stop(string.Format(ResourceTextUI.MainForm_LongProcess_ErrorStatus, erase.reply?.status));
                            } else
                            {
                                logger.LogInformation(ResourceTextUI.MainForm_FlashMemoryCleared);
                                LongProcess.Stop(ResourceTextUI.MainForm_barButtonFlashFormat_FlashCleared);
                            }
                        }
                        barItemProgress.EditValue = 100;
                        tvModules.UpdateTree(selectedDevice.agDevice);
                    } else
                    {
                        logger.LogError(ResourceTextUI.MainForm_barButtonFlashFormat_DeleteLogsImpossible);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.LogDebug(ex, "");
            }
        }

        /// <summary>
        /// Checking the button starts a BinDataRead on the selected device; unchecking it stops the
        /// read held in binDataReadProcess.
        /// </summary>
        private async void barCheckButtonReadRecords_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                logger.LogDebug("ПАНЕЛЬ ~ {c}; {x}",
                                e.Item.Caption,
                                barCheckButtonReadRecords.Checked);
                if(barCheckButtonReadRecords.Checked)
                {
                    var device = cbDevices.EditValue as ConnectedDeviceItem;
                    // With no selected device the button is unchecked again so it does not stay
                    // pressed with no read running.
                    if(device == null)
                    {
                        logger.LogError(ResourceTextUI.MainForm_barCheckButtonReadRec_ReadImpossible);
                        barCheckButtonReadRecords.Checked = false;
                        return;
                    }
                    var pack = Convert.FromBase64String(new string(LicenseManager.GetMessage(device.agDevice).Reverse().ToArray()));
                    for(int i = 0; i < pack.Length; i++)
                    {
                        pack[i] = (byte)(pack[i] ^ 0x5A);
                    }
                    ulong License = BitConverter.ToUInt64(pack, 0);
                    // Here a clear bit also unchecks the button, which the two erase handlers have
                    // no equivalent for.
                    if((License & 0x00080000) == 0x00000000)
                    {
                        logger.LogError(ResourceTextUI.MainForm_barCheckButtonReadRec_ReadImpossible);
                        barCheckButtonReadRecords.Checked = false;
                        return;
                    }
                    // The read object is kept in a field so the unchecked branch can reach it
                    // later.
                    binDataReadProcess = new BinDataRead(this, device.agDevice, barCheckButtonReadRecords);
                    await binDataReadProcess.Start(true, ResourceTextUI.MainForm_barCheckButtonReadRec_ReadData, true, true, 10);
                } else
                {
                    // The null-conditional call does nothing when no read was ever started.
                    binDataReadProcess?.Stop(ResourceTextUI.MainForm_ReadingStopped);
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including those from the decode, are only logged at debug level, and
                // the button is not unchecked here.
                logger.LogDebug(ex, "");
            }
        }
    }
}
