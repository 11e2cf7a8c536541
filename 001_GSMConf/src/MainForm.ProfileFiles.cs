/*
 * Moves device profiles between disk and the form's device list, and keeps the status bar in step
 * with the selected device. The save methods build a timestamped file name from a serial or path
 * prefix, may ask for a path through a save dialog, and write the raw profile bytes. LoadProfile
 * opens a profile file as a device read through FileReadTransport in its own DryIoc scope and adds
 * it to connectedDevices. LoadConfFromProfile or AutoLoadConfFromProfile then fill the selected
 * item's modules from a file, and UpdateCommandsInDeviceToProfile fills them from another item.
 * All three collect read commands per module with MakeNodeCommandsForRead, attach replies, and
 * pass each list to the module's ConfigReaded callback. InitDevState and UnInitDevState work as a
 * pair around a device selection, since they add and remove the same status handlers and share
 * statusBarItems and the dev field.
 */
namespace GSMConf
{
    using System.ComponentModel;
    using System.Collections.Generic;
    using System;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.Utils.Extensions;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors.ViewInfo;
    using GSMConf.BaseControls;
    using GSMConf.Controls.AGSTControls;
    using GSMConf.CustomControl;
    using FileDialogCustom = GSMConf.CustomControl.FileDialogCustom;
    using GSMConf.Devices;
    using System.ComponentModel.DataAnnotations;
    using DevExpress.XtraBars;
    using Microsoft.Extensions.Logging;
    using XtraMessageBox = DevExpress.XtraEditors.XtraMessageBox;
    using System.Threading.Tasks;
    using global::GSMConf.Domain.Device;
    using System.Linq;
    using global::GSMConf.Domain;
    using DryIoc;
    using ImTools;
    using GSMConf.Domain.USB;
    using GSMConf.Domain.Device.Protocol;
    using GSMConf.Domain.DialogSystem;

    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Writes profBytes to filepath as given. When filepath is null or empty, it writes instead
        /// to a path chosen in a save dialog that proposes a serial-and-timestamp name. Returns the
        /// written path, or null if the dialog is cancelled; File.Create replaces any file already
        /// at that path.
        /// </summary>
        internal string SaveBinProfileDialog(IAGDevice dev, byte[] profBytes, string filepath = null)
        {
            // Taking DateTime.Now once keeps the date part and the time part of the name from the
            // same instant.
            var now = DateTime.Now;
            var pathSave = filepath;

            if (string.IsNullOrEmpty(filepath))
            {
                // The name is the serial up to its first '_', followed by the current date and time
                // and the profile extension.
                var filenamedType = $"{dev.serial.Split('_').First()}_{now:yyMMdd}_{now:HHmmss}{ConfiguratorTypeConstant.FormatProfile}";
                var dirThisToSave = string.Join(@"\", filenamedType.Split('\\').RemoveAt(filenamedType.Split('\\').Length - 1));
                var fileOpenDialog = new FileDialogCustom.SaveFileDialogManager(appConfig, FileDialogCustom.IdentifierDialogIndex.Position15,
                    dirThisToSave);
                var sfd = fileOpenDialog.GetSaveFileDialog();
                sfd.Filter = $"{ConfiguratorTypeConstant.FormatProfile} (*{ConfiguratorTypeConstant.FormatProfile})|*{ConfiguratorTypeConstant.FormatProfile}";
                sfd.FileName = filenamedType;

                if (sfd.ShowDialog() == DialogResult.Cancel)
                {
                    return null;
                }
                // The dialog's directory is stored only after a confirmed choice, so a cancel
                // leaves the remembered directory as it was.
                fileOpenDialog.SaveLastDirectory();

                pathSave = sfd.FileName;
            }
            // The using block disposes the stream, which flushes the bytes before the path is
            // returned.
            using (var fs = File.Create(pathSave))
            {
                fs.Write(profBytes, 0, profBytes.Length);
            }
            return pathSave;
        }

        /// <summary>
        /// Saving FORMATProfile to a file
        /// </summary>
        /// <param name="dev">Profile content to be saved</param>
        /// <returns>The full path to the Profile file that was saved</returns>
        internal string SaveBinProfileDialog(DeviceProfileContent dev, string filepath, string fullpath, bool fileIsOpen= false)
        {
            var now = DateTime.Now;
            // The proposed name keeps only the part of filepath before its first underscore, so
            // "ABC_1" gives "ABC_<yyMMdd>_<HHmmss>" plus the profile extension; a filepath with no
            // underscore is kept whole.
            var filenamedType = $"{filepath.Split('_').First()}_{now:yyMMdd}_{now:HHmmss}{ConfiguratorTypeConstant.FormatProfile}";
            // With fileIsOpen true no dialog is shown, and the bare name in filenamedType is used
            // as is; File.Create resolves such a relative name against the process's current
            // directory.
            if (!fileIsOpen)
            {
                // Joining every backslash-separated segment but the last gives the folder of
                // fullpath, which the dialog opens in; for example "C:\p\a.x" yields "C:\p".
                var dirThisToSave = string.Join(@"\", fullpath.Split('\\').RemoveAt(fullpath.Split('\\').Length - 1));
                var fileOpenDialog = new FileDialogCustom.SaveFileDialogManager(appConfig, FileDialogCustom.IdentifierDialogIndex.Position14,
                    dirThisToSave);
                var sfd = fileOpenDialog.GetSaveFileDialog();
                sfd.Filter = $"{ConfiguratorTypeConstant.FormatProfile} (*{ConfiguratorTypeConstant.FormatProfile})|*{ConfiguratorTypeConstant.FormatProfile}";
                sfd.FileName = filenamedType;

                if (sfd.ShowDialog() == DialogResult.Cancel)
                {
                    return null;
                }
                fileOpenDialog.SaveLastDirectory();

                filenamedType = sfd.FileName;
            }
            // The bytes are built from the profile content only once the path is settled, so a
            // cancelled dialog builds nothing.
            var profBytes = DeviceProfile.GetProfileBytes(dev);
            using (var fs = File.Create(filenamedType))
            {
                fs.Write(profBytes, 0, profBytes.Length);
            }
            return filenamedType;
        }

        /// <summary>
        /// Saving FORMATProfile to a file
        /// </summary>
        /// <param name="dev">The device whose serial will be used for saving</param>
        /// <param name="profBytes">Data profile</param>
        /// <returns>The full path to the Profile file that was saved</returns>
        internal string SaveBinProfileToFolder(IAGDevice dev, byte[] profBytes, string custompath= null)
        {

            var now = DateTime.Now;
            // Each device gets a subfolder under devicesConfigsPath, named by the serial's prefix
            // before its first underscore. CreateDirectory does nothing if the folder already
            // exists, and it runs even when custompath later replaces the target.
            var writedir = Path.Combine(appConfig.devicesConfigsPath, dev.serial.Split('_').First());
            Directory.CreateDirectory(writedir);
            if (!string.IsNullOrEmpty(custompath))
            {
                // The folder of custompath is kept, and its name prefix gets fresh timestamps. For
                // example, "C:\p\ABC_old" becomes "C:\p\ABC_<yyMMdd>_<HHmmss>" with the profile
                // extension.
                writedir = Path.Combine(Path.GetDirectoryName(custompath),
                    $"{Path.GetFileName(custompath).Split('_').First()}_{now:yyMMdd}_{now:HHmmss}{ConfiguratorTypeConstant.FormatProfile}");
            }
            else
            {
                // Devices of read type ReadProfile take only the serial prefix, and all others
                // take the full serial. With serial "ABC_7" the names start "ABC_" and "ABC_7_"
                // respectively.
                if (dev.DeviceReadType.Type == DeviceReadType.ReadProfile)
                {
                    writedir = Path.Combine(writedir, $"{ dev.serial.Split('_').First()}_{now:yyMMdd}_{now:HHmmss}{ConfiguratorTypeConstant.FormatProfile}");
                    }
                else
                {
                    writedir = Path.Combine(writedir, $"{dev.serial}_{now:yyMMdd}_{now:HHmmss}{ConfiguratorTypeConstant.FormatProfile}");
                }
            }

            // Unlike the dialog-based savers, this one never overwrites. A file already at the
            // computed path, such as a second save within the same second, is logged and null is
            // returned.
            if (File.Exists(writedir))
            {
                logger.LogError(ResourceTextUI.MainForm_SaveProfileToFile_FileExist, writedir);
                return null;
            }

            using (var fs = File.Create(writedir))
            {
                fs.Write(profBytes, 0, profBytes.Length);
            }
            return writedir;
        }

        /// <summary>
        /// Saving DbfPassword to a file
        /// </summary>
        /// <param name="dev">The device whose serial will be used for saving</param>
        /// <param name="devSrvPass">Data DBF</param>
        /// <returns>The full path to the file that was saved</returns>
        internal string SaveDbfPasswordToFolder(IAGDevice dev, string devSrvPass)
        {
            // The password file goes into devDbfPath, which is created if missing, and is named by
            // the serial plus the DBF password extension. WriteAllText replaces any earlier file
            // for the same serial.
            string dirname = appConfig.devDbfPath;

            Directory.CreateDirectory(dirname);
            dirname = Path.Combine(dirname, dev.serial + ConfiguratorTypeConstant.FormatDbfPassword);

            // The content is the serial and then the password, each wrapped in the tag strings
            // from UIConstant.
            string filestr = UIConstant.OpenTagSerial + dev.serial + UIConstant.CloseTagSerialAndOpenDbfPassTag + devSrvPass + UIConstant.CloseTagDbfPass;
            File.WriteAllText(dirname, filestr);

            return dirname;
        }

        /// <summary>
        /// Open profile .fprofile dialog
        /// </summary>
        /// <returns>The full path to the file</returns>
        private string GetProfilePath()
        {
            var fileOpenDialog = new FileDialogCustom.OpenFileDialogManager(appConfig, FileDialogCustom.IdentifierDialogIndex.Position5, null, true);

            var ofd = fileOpenDialog.GetOpenFileDialog();

            ofd.Filter = string.Format(ResourceTextUI.MainForm_GetProfilePath_DialogFilter, ConfiguratorTypeConstant.FormatProfile);
            ofd.CheckFileExists = true;
            ofd.Title = ResourceTextUI.MainForm_GetProfilePath_DialogTitle;

            // A path is returned only if the file still exists after the dialog closes. A cancel
            // or a missing file both give null, the latter with an error logged, and the last
            // directory is stored only on success.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                var path = ofd.FileName;
                if (File.Exists(path))
                {
                    fileOpenDialog.SaveLastDirectory();
                    return path;
                }
                else
                {
                    logger.LogError(ResourceTextUI.MainForm_GetProfilePath_FileNotExist, path);
                }
            }
            return null;
        }

        /// <summary>
        /// Adds a profile file as a new entry in connectedDevices. A file whose name already
        /// appears in a connected serial triggers a question first. Failures after the duplicate
        /// check are logged and the wait display is cancelled; they are not passed to the caller.
        /// </summary>
        public async Task LoadProfile(string sourceFile)
        {
            try
            {
                // Only the file name after the last backslash is used, both for the duplicate test
                // and as the name passed to DeviceFactory.
                string visibleName = sourceFile.Split('\\').Last();
                foreach (var device in connectedDevices)
                {
                    // The test is a substring match, so any connected serial that contains the
                    // file name counts as a duplicate.
                    if (device.serial.Contains(visibleName))
                    {
                        var clarifyloading = new DialogRequest(DialogKind.Question, ResourceTextUI.MainForm_LoadProfile_DialogTitle,
                            string.Format(ResourceTextUI.MainForm_LoadProfile_DialogMessage, Environment.NewLine));

                        var result = await DialogManagerCustomSingle.DialogManager.DialogEnqueueSingleDetachedAsync(clarifyloading);
                        if (result.DialogResult == DialogResult.Yes)
                        {
                            // After the existing entry is closed, the method calls itself with the
                            // same file so the duplicate scan runs again, then returns without
                            // going on with the outer pass.
                            CloseProfile(device);
                            await LoadProfile(sourceFile);
                        }
                        else
                        {
                            logger.LogWarning(ResourceTextUI.MainForm_LoadProfile_ProfileDublicate);
                        }

                        return;
                    }
                }

                // A default profile in the first slot is closed before the new one is added. The
                // wait display started next is stopped with CancelWithPriority on each early exit
                // and in the catch.
                CloseDefaultProfileifNeed();
                this.init = new DevConfigInitial(this);
                await this.init.Start(true, ResourceTextUI.MainForm_LoadProfile_ConfigStart_Message, needText: true, true, 5);

                // Each loaded profile gets its own resolver scope. Registering the transport with
                // Use lets AddConnectionDevice resolve the same FileReadTransport back, and the
                // scope is kept in the ConnectedDeviceItem.
                var deviceScope = DryIoc.ResolverContext.OpenScope(DryContainer.GetInstance().Container);

                var deviceLogger = deviceScope.Resolve<ILogger<FileReadTransport>>();
                FileReadTransport transport = new FileReadTransport(sourceFile, deviceLogger);

                deviceScope.Use<IDeviceTransport>(transport);
                // The configuration version is parsed from the first 100 bytes read from the file
                // and trimmed, and DeviceFirmware and DeviceFactory build the device from it.
                var versionParse = DeviceProfile.GetConfVersionFromByteArray(transport.Read(100), deviceLogger).Trim();

                DeviceFirmware fw = new DeviceFirmware(versionParse);

                IAGDevice adev = DeviceFactory.CreateDevice(deviceScope, fw, visibleName, true);
                // A null device is reported as a FileFormatException naming the firmware's device
                // class, and the catch below turns it into a warning.
                if (adev == null)
                {
                    throw new FileFormatException(string.Format(ResourceTextUI.MainForm_LoadProfile_ExceptionTypeProfile, fw?.deviceClass));
                }
                adev.profilepath = sourceFile;
                if (adev == null || !IsDeviceSupported(adev.fw))
                {
                    deviceLogger.LogWarning(ResourceTextUI.MainForm_LoadProfile_UnsuppordAppThisProfile);
                    init.CancelWithPriority("");
                    return;
                }

                // The device must report its supported modules before it is added; a false result
                // cancels the load with a warning.
                if (!await adev.GetSupportedModules())
                {
                    deviceLogger.LogWarning(ResourceTextUI.MainForm_LoadProfile_FiledLoadProfile);
                    init.CancelWithPriority("");
                    return;
                }


                // When the device uses an AgtpDeviceChat that already holds a current version,
                // that version string is parsed into fw after the version read from the file.
                if (adev.chat is AgtpDeviceChat chat && chat.currentVersion != null)
                {
                    fw.ParseVersionFirmware(chat.currentVersion.Version.Trim());
                }

                string serialDefault = null;

                // serialDefault is set to the Profile_Defualt text only when the file is the
                // configured auto-profile path; for other files it stays null.
                if (appConfig.pathAutoProfile == sourceFile)
                {
                    serialDefault = ResourceTextUI.Profile_Defualt;
                }
                // AddConnectionDevice changes connectedDevices and cbDevices, so it runs through Invoke
                // on the form's thread.
                Invoke((Action)(() =>
                {
                    AddConnectionDevice(deviceScope, adev, serialDefault);
                }));
            }
            catch (Exception ex)
            {
                // Any exception, including the FileFormatException above, is logged as a warning,
                // its details go to debug level, and the wait display is cancelled.
                logger.LogWarning(ResourceTextUI.MainForm_LoadProfile_Exception);
                logger.LogDebug(ex, ResourceTextUI.MainForm_LoadProfile_Exception);
                init.CancelWithPriority("");
            }
        }

        private void AddConnectionDevice(IResolverContext deviceScope, IAGDevice adev, string serialDefault)
        {
            // The transport is resolved from the scope rather than passed in, so the item gets the
            // instance registered in LoadProfile.
            var newItem = new ConnectedDeviceItem()
            {
                deviceScope = deviceScope,
                devTransport = deviceScope.Resolve<IDeviceTransport>(),
                serial = adev.serial,
                serialDefault = serialDefault,
                
            };
            connectedDevices.Add(newItem);
            // Setting the last index makes the entry just added the current one in cbDevices.
            cbDevices.ItemIndex = connectedDevices.Count - 1;
        }

        public void CloseDefaultProfileifNeed()
        {
            // Only slot 0 is checked, so this method leaves open a default profile at any other
            // position.
            if (connectedDevices.Count > 0 && connectedDevices[0].agDevice.profilepath == appConfig.pathAutoProfile)
            {
                CloseProfile(null);
            }
        }

        /// <summary>
        /// Import confignation from Profile file
        /// </summary>
        /// <param name="filePath">Path profile file</param>
        /// <returns>True if the configuration was imported successfully</returns>
        public async Task<bool> LoadConfFromProfile(string filePath)
        {
            try
            {
                var currentEdit = cbDevices.EditValue;
                // Settings are loaded only into the item selected in cbDevices. With no selection, the
                // error is logged and false is returned.
                if (currentEdit is ConnectedDeviceItem it)
                {
                    // One task is built per module control. All commands are counted for the
                    // progress total, and noQueriedCmd is cleared on each before the file is
                    // parsed.
                    List<MultiCommandTaskEntry> taskEntries = new List<MultiCommandTaskEntry>();
                    MakeNodeCommandsForRead(it.agDevice.viewInfo.moduleTree, taskEntries);
                    int totalCommands = 0;
                    taskEntries.ForEach(x => totalCommands += x.commands.Count);
                    taskEntries.ForEach(x => x.commands.ForEach(y => y.noQueriedCmd = false));

                    byte[] content = File.ReadAllBytes(filePath);
                    string f = EncodingDevice.Base.GetString(content);

                    // ReadConfigFromByteArray works on the file bytes and reports progress through
                    // OnProgressInvoke against totalCommands. The modules receive the commands
                    // only afterwards, in the onFinished loop.
                    await DeviceProfile.ReadConfigFromByteArray(content, it.agDevice,
                    taskEntries, logger, OnProgressInvoke, totalCommands);

                    // For devices of read type ReadDevice that have secureControl, the security
                    // checker settings are flagged as read from profile before the module
                    // callbacks below run.
                    if (it.agDevice.DeviceReadType.Type == DeviceReadType.ReadDevice && it.agDevice.secureControl != null)
                    {
                        if (it.agDevice.ServersSecurityCheckerSetting != null)
                            it.agDevice.ServersSecurityCheckerSetting.IsReadFromProfile = true;
                        if (it.agDevice.RoamingSecurityCheckerSetting != null)
                            it.agDevice.RoamingSecurityCheckerSetting.IsReadFromProfile = true;
                    }

                    foreach (var task in taskEntries)
                    {
                        // Each module's callback is isolated. An exception is logged with each
                        // command and its reply status and text, and the remaining modules still
                        // get their callbacks.
                        try
                        {
                            task.onFinished(task.commands);
                        }
                        catch (Exception e)
                        {
                            var commandList = string.Join(" :", task.commands.Select(x => $"{x.baseCommand}, reply-status: {x.reply.status}, reply-responce: {x.reply.reply}"));
                            logger.LogWarning(ResourceTextUI.MainForm_LoadConfFromProfile_ExceptionFinishedCommand, commandList, e.Message);
                        }
                    }

                    // The log message tells apart the default auto profile, another profile file
                    // named by its file name, and a device of read type ReadDevice.
                    if (it.agDevice.DeviceReadType.Type == DeviceReadType.ReadProfile)
                    {
                        if (it.agDevice.profilepath == appConfig.pathAutoProfile)
                        {
                            logger.LogInformation(ResourceTextUI.MainForm_LoadConfFromProfile_ReadDefualtProfile);
                        }
                        else
                        {
                            logger.LogInformation(ResourceTextUI.MainForm_LoadConfFromProfile_ReadProfile, filePath.Split('\\').Last());
                        }
                    }
                    else
                    {
                        logger.LogInformation(ResourceTextUI.MainForm_LoadConfFromProfile_ReadProfileFromDevice, filePath.Split('\\').Last());
                    }

                    // CheckEnd inspects the file content after the import. A message flagged as an
                    // exception is only logged as a warning, and true is still returned.
                    DeviceProfile.CheckEnd(content, out var message);

                    if (message?.IsExeption == true)
                    {
                        logger.LogWarning(message.Message);
                    }

                    return true;
                }
                logger.LogError(ResourceTextUI.MainForm_LoadConfFromProfile_NotSelectedDevice);
                return false;
            }
            catch (Exception ex)
            {
                // Unlike LoadProfile, this method rethrows after logging, so callers must handle
                // the failure.
                logger.LogError(ResourceTextUI.MainForm_LoadConfFromProfile_Exception);
                logger.LogDebug(ex, "Device load profile exception from file: {sourceFile}", filePath);
                throw;
            }
        }

        /// <summary>
        /// Adding the current state of modules to the profile after loading it from the device for the first time
        /// </summary>
        /// <param name="first"><see cref="ConnectedDeviceItem"/> - opened profile</param>
        /// <param name="second"><see cref="ConnectedDeviceItem"/> - read device</param>
        public void UpdateCommandsInDeviceToProfile(ConnectedDeviceItem first, ConnectedDeviceItem second)
        {
            #region Get ALL commands 
            // Every read command of the read device (second) is flattened into one list, and
            // noQueriedCmd is cleared on both sides, as in LoadConfFromProfile.
            List<MultiCommandTaskEntry> taskSecond = new List<MultiCommandTaskEntry>();
            MakeNodeCommandsForRead(second.agDevice.viewInfo.moduleTree, taskSecond);
            taskSecond.ForEach(x => x.commands.ForEach(y => y.noQueriedCmd = false));

            List<MultiCommandTaskEntry> taskFirst = new List<MultiCommandTaskEntry>();
            MakeNodeCommandsForRead(first.agDevice.viewInfo.moduleTree, taskFirst);
            taskFirst.ForEach(x => x.commands.ForEach(y => y.noQueriedCmd = false));

            List<CommandEntry> commandsDeviceToProfile = new List<CommandEntry>();
            foreach (MultiCommandTaskEntry mcte in taskSecond)
            {
                foreach (CommandEntry ce in mcte.commands)
                {
                    commandsDeviceToProfile.Add(ce);
                }
            }
            #endregion 
            #region synchronization by the list of commands that were read from the device and the Profile
            // Every device command with the same baseCommand copies its reply onto each command of
            // the opened profile (first). If several match, the last one in the flattened list
            // wins, and profile commands with no match keep their replies. The work grows with the
            // product of both command counts.
            for (int i = 0; i < taskFirst.Count; i++)
            {
                MultiCommandTaskEntry taskFirst_element = taskFirst[i];
                int u = 0;
                while (u < taskFirst_element.commands.Count)
                {
                    CommandEntry commandProfile = taskFirst_element.commands[u];

                    foreach (CommandEntry commandDevice in commandsDeviceToProfile)
                    {
                        if (commandDevice.baseCommand == commandProfile.baseCommand)
                        {
                            commandProfile.reply = commandDevice.reply;
                            taskFirst_element.commands[u] = commandProfile;
                        }
                    }
                    u++;
                }
                taskFirst[i] = taskFirst_element;
            }
            #endregion
            // The updated replies reach the profile's modules through each task's onFinished.
            // Nothing here catches an exception, so one goes to the caller and skips the remaining
            // tasks.
            taskFirst.ForEach(x => x.onFinished(x.commands));
        }

        /// <summary>
        /// Automatic download of the selected profile file
        /// </summary>
        /// <param name="filePath">Path to the file</param>
        public async void AutoLoadConfFromProfile(string filePath)
        {
            try
            {
                if (cbDevices.EditValue is ConnectedDeviceItem it)
                {
                    List<MultiCommandTaskEntry> taskEntries = new List<MultiCommandTaskEntry>();
                    MakeNodeCommandsForRead(it.agDevice.viewInfo.moduleTree, taskEntries);
                    int totalCommands = 0;
                    taskEntries.ForEach(x => { totalCommands += x.commands.Count; x.commands.ForEach(y => y.noQueriedCmd = false); });

                    byte[] buffer = File.ReadAllBytes(filePath);
                    // The decoding skips the first 1000 bytes and cuts the text from the first
                    // ';'. If no ';' is found, Substring(-1) throws, and the catch ends the load
                    // before any module is updated.
                    string f = EncodingDevice.Base.GetString(buffer.Skip(1000).ToArray());
                    string content = f.Substring(f.IndexOf(';'));

                    // ReadConfigFromByteArray parses the full buffer, not the cut text.
                    await DeviceProfile.ReadConfigFromByteArray(buffer, it.agDevice,
                        taskEntries, logger, OnProgressInvoke, totalCommands);

                    foreach (var task in taskEntries)
                    {
                        task.onFinished(task.commands);
                    }
                    logger.LogInformation(ResourceTextUI.MainForm_AutoLoadConfFromProfile_successfully, filePath.Split('\\').Last());
                }
                else
                {
                    logger.LogError(ResourceTextUI.MainForm_AutoLoadConfFromProfile_NotSelectedDevice);
                }
            }
            catch (Exception e)
            {
                logger.LogDebug("Auto load profile", e);
            }
        }

        /// <summary>
        /// Creating the list of commands required to get the current state of the modules
        /// </summary>
        /// <param name="nodes">The list of modules where to search for commands for reading</param>
        /// <param name="task">List commands for reading</param>
        private void MakeNodeCommandsForRead(IEnumerable<ModuleTreeItem> nodes, List<MultiCommandTaskEntry> task)
        {
            // Only the nodes passed in are visited, with no descent into children. The task list
            // is appended to rather than replaced.
            nodes.ForEach(item =>
            {
                AddNodeReadCommands(task, item);
            });
        }

        private static void AddNodeReadCommands(List<MultiCommandTaskEntry> task, ModuleTreeItem item)
        {
            // A node whose control is not an IModuleControl, or whose control returns null
            // commands, adds nothing. Copying the commands into a new list means that replacing
            // entries in the task's list leaves the collection returned by the control unchanged.
            if (item.control is IModuleControl c)
            {
                // Read commands are always requested for the ReadProfile read type, whatever the
                // device's own read type is.
                var commands = c.GetReadCommands(DeviceReadType.ReadProfile);
                if (commands != null)
                {
                    task.Add(new MultiCommandTaskEntry()
                    {
                        commands = new List<CommandEntry>(commands),
                        onFinished = c.ConfigReaded
                    });
                }
            }
        }

        internal void OnProgressInvoke(int current, int total, string formatData = null)
        {
            // Invoke runs OnProgressExecute on the form's thread and blocks the caller until it
            // finishes, so worker threads can report progress.
            Invoke(new Action(() => { OnProgressExecute(current, total, formatData); }));

        }
        private void OnProgressExecute(int current, int total, string formatData)
        {
            waitControl.OnProgress(current, total, formatData);
            // The bar is updated only while its value is below 100. For example, current 30 of
            // total 120 gives 25, and once 100 is reached later reports leave the bar there.
            if (((int)barItemProgress.EditValue) < 100)
            {
                barItemProgress.EditValue = (int)(((double)current / total) * 100);
            }

        }

        internal void OnProgressFileExecuteBytes(int current, int total, string formatFile)
        {
            // Each unit counts as 512 bytes and is shown in kilobytes, so current 10 becomes 5; a
            // null formatFile falls back to the kilobyte label.
            OnProgressInvoke((current * 512) / 1024, (total * 512) / 1024, formatFile ?? FileProcces.Kilobyte);
        }
        internal void OnProgressFileExecuteMillBytes(int current, int total, string formatFile)
        {
            // Here the counts are bytes divided by 1024, so 2048 becomes 2, and integer division
            // drops any remainder.
            OnProgressInvoke( current / 1024, total / 1024, formatFile ?? FileProcces.Kilobyte);
        }

        internal void ChangedConfStatus()
        {
            barCheckRestart.Enabled = true;
        }
        /// <summary>
        /// Binds the status bar to the selected item. It sets dev, adds one server bar per
        /// configured server, subscribes the status events and starts devStatus.
        /// </summary>
        private void InitDevState(ConnectedDeviceItem it)
        {
            ConfigModule m = null;
            dev = it.agDevice;
            foreach (ModuleTreeItem mdt in it.agDevice.viewInfo.moduleTree)
            {
                // The first module whose id contains "agst-servers" supplies the server count, and
                // its control is cast to AgstServersSettings. Without such a module or a
                // ServersCount parameter, the count stays 0 and no server bar is added.
                if (mdt.id.Contains("agst-servers"))
                {
                    m = ((AgstServersSettings)mdt.control).GetModuleConfig();
                    break;
                }
            }

            int serversCount = 0;
            if (m != null && m.confParams.ContainsKey(HardModuleParamType.ServersCount))
            {
                // Int32.Parse throws on a non-numeric value, and that exception leaves
                // InitDevState before any event is subscribed.
                serversCount = Int32.Parse(m.confParams[HardModuleParamType.ServersCount]);
            }

            for (int i = 0; i < serversCount; i++)
            {
                // Indexes 0 to 5 map to barSrvState1 to barSrvState6 in order, so a count of 3
                // adds the first three bars and hides each one.
                switch (i)
                {
                    case 0:
                        statusBarItems.Add(barSrvState1);
                        break;
                    case 1:
                        statusBarItems.Add(barSrvState2);
                        break;
                    case 2:
                        statusBarItems.Add(barSrvState3);
                        break;
                    case 3:
                        statusBarItems.Add(barSrvState4);
                        break;
                    case 4:
                        statusBarItems.Add(barSrvState5);
                        break;
                    case 5:
                        statusBarItems.Add(barSrvState6);
                        break;
                }
                // statusBarItems must be empty on entry, because statusBarItems[i] assumes the bar just added sits at
                // index i. UnInitDevState clears it so the next device starts again from index 0.
                statusBarItems[i].Visibility = BarItemVisibility.Never;
            }

            it.devStatus.OnUpdateGsmState += OnUpdateStatusConnection;
            it.devStatus.OnUpdateFlagsState += OnUpdateFlagsStatus;
            it.devStatus.OnUpdateServerState += OnUpdateServerStatus;
            it.devStatus.OnUpdateBSVoltageState += OnUpdateBSVoltageStatus;
            it.devStatus.OnUpdateTimeState += OnUpdateTimeState;
            it.devStatus.OnUpdateVoltageState += OnUpdateVoltageState;
            // OnUpdateAsnState and OnUpdateWifiState share the GSM handler, and each is subscribed
            // only when the device type carries the AGSTA or AGSTW flag respectively.
            if (dev.TypeDevevice.HasFlag(TypeDevevice.AGSTA))
            {
                it.devStatus.OnUpdateAsnState += OnUpdateStatusConnection;
            }
            if (dev.TypeDevevice.HasFlag(TypeDevevice.AGSTW))
            {
                it.devStatus.OnUpdateWifiState += OnUpdateStatusConnection;
            }

            // Start runs after all handlers are attached and receives the server count found
            // above.
            it.devStatus.Start(serversCount);

        }

        /// <summary>
        /// On each voltage update, the power state is queried and passed to selDev's economy
        /// config, and then the three power bars are refreshed concurrently. The empty catch ends
        /// any failure silently.
        /// </summary>
        private async void OnUpdateVoltageState(IDeviceChat chat)
        {
            // Current Power
            try
            {
                if (dev?.isConnected == true)
                {
                    var responce = await dev.chat.ProcessCommandBlocked(ConstantBaseCommands.getPowerState, 3, new ChatContext());
                    // If selDev is null once the query returns, the reply is dropped and no bar is
                    // refreshed.
                    if (selDev == null)
                        return;
                    selDev.economySettings.config.PowUsed(1, responce?.reply, Domain.Command.CommandWorkActions.Read);

                    await Task.WhenAll(CheckAvailPower(Domain.Configs.PowerSrc.Reserve, barIpwrReserv),
                        CheckAvailPower(Domain.Configs.PowerSrc.External, barIpwrBS),
                        CheckAvailPower(Domain.Configs.PowerSrc.Battery, lblBattery));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the analog value of one power source and updates its bar. A source missing from
        /// itemsPower hides the bar.
        /// </summary>
        private async Task CheckAvailPower(Domain.Configs.PowerSrc typePower, BarStaticItem bar)
        {
            try
            {
                // If any link in the selDev chain is null, .Value on the null result throws
                // InvalidOperationException. The empty catch swallows it and the bar stays as it
                // was.
                if ((selDev?.economySettings?.config?.itemsPower?.ContainsKey(typePower)).Value)
                {
                    var item = selDev?.economySettings?.config?.itemsPower?[typePower];
                    // The item's Id, cast to int, is formatted into the command that reads its
                    // current number.
                    var task = await dev.chat.ProcessCommandBlocked(string.Format(ConstantBaseCommands.getDigAnalCurrNumber, (int)item.Id), 3, new ChatContext());
                    // Bar changes are marshalled to the form's thread through Invoke.
                    Invoke(new Action(() => {
                        // A reply is accepted only if it is longer than 3 characters and parses as
                        // an integer. For example, "1234" passes, while "123" or "12a4" hides the
                        // bar.
                        if (task?.reply?.reply != null && task.reply.reply.Length > 3 &&
                                int.TryParse(task.reply.reply, out var current))
                        {
                            item.Value = current;
                            var intensity = Domain.Configs.SystemNumber.ConvertAnalagValueToMeasured((Domain.Configs.TypeConfigNumber)(int)item.Type, current);

                            bar.Caption = $"{item.Type.GetDescription()}: <b>{intensity}{item.Type.GetSuffix()}</b>";
                            // A battery reading replaces the external-power bar with the battery
                            // label. The reserve and external bars are shown unless
                            // ProtocolUsb.IsErrorCommand flags the reply.
                            if (typePower == Domain.Configs.PowerSrc.Battery)
                            {
                                barIpwrBS.Visibility = BarItemVisibility.Never;
                                lblBattery.Visibility = BarItemVisibility.Always;
                            }
                            else if (typePower == Domain.Configs.PowerSrc.Reserve)
                            {

                                barIpwrReserv.Visibility = BarItemVisibility.Always;
                                if (ProtocolUsb.IsErrorCommand(task.reply))
                                {
                                    barIpwrReserv.Visibility = BarItemVisibility.Never;
                                }
                            }
                            else if (typePower == Domain.Configs.PowerSrc.External)
                            {
                                barIpwrBS.Visibility = BarItemVisibility.Always;
                                if (ProtocolUsb.IsErrorCommand(task.reply))
                                {
                                    barIpwrBS.Visibility = BarItemVisibility.Never;
                                }
                            }
                        }
                        else
                        {
                            bar.Visibility = BarItemVisibility.Never;
                        }
                    }));
                    
                }
                else
                {
                    bar.Visibility = BarItemVisibility.Never;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Undoes InitDevState. Call it while dev still refers to the same device, because the
        /// AGSTA and AGSTW handlers are removed according to dev's type; with a null dev those two
        /// subscriptions stay in place.
        /// </summary>
        private void UnInitDevState(ConnectedDeviceItem it)
        {
            cbDevices.ClosePopup();
            it.devStatus.OnUpdateGsmState -= OnUpdateStatusConnection;
            it.devStatus.OnUpdateFlagsState -= OnUpdateFlagsStatus;
            it.devStatus.OnUpdateServerState -= OnUpdateServerStatus;
            it.devStatus.OnUpdateBSVoltageState -= OnUpdateBSVoltageStatus;
            it.devStatus.OnUpdateTimeState -= OnUpdateTimeState;
            it.devStatus.OnUpdateVoltageState -= OnUpdateVoltageState;
            if (dev != null)
            {
                if (dev.TypeDevevice.HasFlag(TypeDevevice.AGSTA))
                {
                    it.devStatus.OnUpdateAsnState -= OnUpdateStatusConnection;
                }
                if (dev.TypeDevevice.HasFlag(TypeDevevice.AGSTW))
                {
                    it.devStatus.OnUpdateWifiState -= OnUpdateStatusConnection;
                }
            }
            // After stopping devStatus, all six server bars are hidden, however many were shown.
            it.devStatus.Stop();
            barSrvState1.Visibility = BarItemVisibility.Never;
            barSrvState2.Visibility = BarItemVisibility.Never;
            barSrvState3.Visibility = BarItemVisibility.Never;
            barSrvState4.Visibility = BarItemVisibility.Never;
            barSrvState5.Visibility = BarItemVisibility.Never;
            barSrvState6.Visibility = BarItemVisibility.Never;
            // Clearing here keeps InitDevState's statusBarItems[i] indexing in step with the bars it appends.
            statusBarItems.Clear();

        }
    }
}
