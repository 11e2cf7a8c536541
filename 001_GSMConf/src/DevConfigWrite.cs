/*
 * Writes the configuration shown in a device's module tree to the device, or saves it as a profile
 * file without sending anything. Work first runs the level-one password check, then builds one
 * command task per module control, leaving out any blocked module. On a non-BLE write the tasks go
 * to the device chat, and OnWriteTaskCompleted sends SAVECONF and saves the profile and
 * server-password files. On BLE or profile-only runs, OnWriteTaskCompletedProfile saves a profile
 * file instead. The check sets needServerSettings, which later makes AddServerCommandsIfNeed put
 * the skipped module's commands back into the saved profile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using GSMConf.BaseControls;
using GSMConf.Controls.AGSTControls;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf
{
    internal class DevConfigWrite : LongDevProcess
    {

        public delegate void ThreadStart();
        /// <summary>
        /// When true, nothing is sent to the device, and each command is stored in the profile with
        /// its own text as a SUCCESS reply.
        /// </summary>
        private readonly bool needOnlyProfile;
        private MainForm mainForm { get; set; }
        /// <summary>
        /// Total number of commands across all tasks, counted in Work before sending and logged
        /// after a successful SAVECONF.
        /// </summary>
        private int cmdsCntr;

        /// <summary>
        /// Set only by CheckFirstLevelSecure when the password is still wrong, so that module "7"
        /// commands still reach the saved profile although they were not written.
        /// </summary>
        private bool needServerSettings { get; set; }
        /// <summary>
        /// Kept from Work so the completion callbacks can build module "7" commands again later.
        /// </summary>
        private BindingList<ModuleTreeItem> moduleTree { get; set; }
        private IAGDevice dev { get; set; }



        public DevConfigWrite(MainForm form, IAGDevice dev, BarCheckItem button, bool needonlyprofile = false)
            : base(form, dev,button)
        {
            mainForm = form;
            needOnlyProfile = needonlyprofile;
            this.dev = dev;
        }

        /// <summary>
        /// Security mode is set and the blocked module id is found before any commands are built,
        /// so a blocked module adds no commands.
        /// </summary>
        public override async Task Work()
        {
            try
            {
                _dev.SetSecureIfNeed();
                List<MultiCommandTaskEntry> tasks = new List<MultiCommandTaskEntry>();

                moduleTree = _dev.viewInfo.moduleTree;
                // Non-null ("7") only when the password is still wrong after the check; otherwise
                // no module is skipped.
                var blockedModuleId = await CheckFirstLevelSecure();
                var errorMessage = MakeNodeCommandsForWrite(moduleTree, tasks, blockedModuleId);
                // A message here means a control refused BeforeWriteConfig; nothing has been sent
                // to the device yet.
                if (errorMessage!=null)
                {
                    MainForm.logger.LogError(errorMessage);
                    Stop(GlobalText.Error);
                    return;
                }

                // The ping runs on its own thread and is not awaited, so its result does not
                // affect the write.
                new Thread(async () => { await mainForm.canForm.client.PingWithHttpClient(); }).Start();

                cmdsCntr = 0;
                tasks.ForEach(t => { t.commands.ForEach(c => { cmdsCntr++; }); });
                // BLE devices and profile-only runs take the else branch and never send the task
                // list through the chat here.
                if (_dev.DeviceReadType.Type != DeviceReadType.BLE && !needOnlyProfile)
                {
                    if (mainForm.appSettings.WriteTime)
                    {
                        // Awaited, so the clock is set before the config tasks start; the value is
                        // current Unix seconds, e.g. 1700000000.
                        await _dev.chat.ProcessCommandBlocked($"RTCTIMER={DateTimeOffset.Now.ToUnixTimeSeconds()};", 2);
                    }
                    // The returned token source replaces the field, so a later cancel acts on this
                    // running chat job; OnWriteTaskCompleted is the completion callback and Stop
                    // is passed last.
                    _cancTocenSource = _dev.chat.ProcessControlTasks(tasks,
                        _cancTocenSource.Token,
                        null,
                        OnWriteTaskCompleted,
                        _form.ShowProgress,
                        Stop);
                }
                else
                {
                    if (needOnlyProfile)
                    {
                        // Echoing each command as a SUCCESS reply makes the profile builder treat
                        // every command as written.
                        tasks.ForEach(t => { t.commands.ForEach(c => { c.reply = new CommandReplyEntry { reply = c.command, status = CommandResult.SUCCESS }; }); });
                    }

                    OnWriteTaskCompletedProfile(true, tasks);
                }
                tasks = null;
            }
            catch (Exception)
            {
                // Any exception above cancels the token source and stops the process with the
                // error text.
                _cancTocenSource.Cancel();
                Stop(GlobalText.Error);
            }
        }

        /// <summary>
        /// Returns null unless the device reports a wrong password at secure level 1 over a non-BLE
        /// link. Settings count as changed whenever auto-load is off, or otherwise when a present
        /// checker reports changes. A change triggers a temporary-password attempt and then a user
        /// prompt. If the password is still wrong, both checkers end checking and "7" is returned
        /// so that module is left out.
        /// </summary>
        private async Task<string> CheckFirstLevelSecure()
        {

            if (!_dev.passWrong || _dev.secureLevel != 1 || _dev.DeviceReadType.Type == DeviceReadType.BLE)
                return null;
            bool settingsChanged = false;
            List<string> serviceChanged = new List<string>();
            if (!_form.appSettings.autoLoadSettings)
            {
                settingsChanged = true;
            }
            else
            {
                if (_dev.ServersSecurityCheckerSetting != null)
                {
                    settingsChanged = _dev.ServersSecurityCheckerSetting.CheckingSettingsChanges();
                    // The name is added whenever the checker exists, even when it found no change,
                    // so the warning lists every present checker.
                    serviceChanged.Add(ResourceTextUI.DevConfigWrite_SecurityBlocked_Server);
                }
                if (_dev.RoamingSecurityCheckerSetting != null)
                {
                    // If the server checker already reported a change, || skips the roaming
                    // checker's call.
                    settingsChanged = settingsChanged || _dev.RoamingSecurityCheckerSetting.CheckingSettingsChanges();
                    serviceChanged.Add(ResourceTextUI.DevConfigWrite_SecurityBlocked_Roaming);
                }
            }

            // The temporary-password result replaces passWrong, so a success here skips both the
            // prompt and the blocking below.
            if (_dev.secureLevel == 1 & settingsChanged)
            {
                _dev.passWrong = await dev.secureControl.EnterTmpPass(false);
            }

            if (_dev.passWrong & settingsChanged)
            {
                // The prompt targets the item chosen in the device selector; with none chosen
                // there is no prompt and passWrong keeps its value.
                var dev = (_form.deviceSelector.EditValue as ConnectedDeviceItem);
                if (dev != null)
                {
                    string serversName = string.Join(", ", serviceChanged);
                    AgstSecureSettings ctrl = _form.GetSecureCtrl(dev);
                    string text;
                    if (!_form.appSettings.autoLoadSettings)
                    {
                        text = ResourceTextUI
                                .DevConfigWrite_CheckFirstLevelSecure_NeedRemoveFirstLevelSecurity;
                    }
                    else
                    {
                        text = string.Format(
                            ResourceTextUI.DevConfigWrite_CheckFirstLevelSecure_NeedEnterPassword,
                            serversName);
                    }

                    MainForm.logger.LogWarning(text);
                    await _form.AskPass(ctrl, dev, false);
                    if (_dev.passWrong)
                    {
                        MainForm.logger.LogWarning(ResourceTextUI.DevConfigWrite_CheckFirstLevelSecure_AgainPasswordWrong, serversName);
                    }
                }
            }

            // Also reached when passWrong was already true and no settings changed, so module "7"
            // is skipped in that case too.
            if (_dev.passWrong)
            {
                needServerSettings = true;
                _dev.ServersSecurityCheckerSetting?.EndCheckingBeforeWrongPassword();
                _dev.RoamingSecurityCheckerSetting?.EndCheckingBeforeWrongPassword();
                return "7";
            }

            return null;
        }

        public override void Stop(string barStateLblMsg)
        {

            base.Stop(barStateLblMsg);
        }

        /// <summary>
        /// Walks the nodes in order and adds one task per module control whose GetFullConfig
        /// returns commands, with ConfigReaded as the finish callback. It returns the first refusal
        /// message and leaves any tasks already added in the list; otherwise it returns null. Nodes
        /// without an IModuleControl, or whose id equals blockedModuleId, add nothing.
        /// </summary>
        internal static string MakeNodeCommandsForWrite(IEnumerable<ModuleTreeItem> nodes, List<MultiCommandTaskEntry> task, string blockedModuleId = null, bool isProfileWork = false)
        {
            foreach (var t in nodes)
            {
                if (blockedModuleId==t.devModuleId)
                    continue;
                if (t.control is IModuleControl ctrl)
                {
                    if (!ctrl.BeforeWriteConfig())
                    {
                        // A refusal from the LLS or TKAM BLE control is passed over instead of
                        // aborting, but only when the same node set holds a module with id "18".
                        if (nodes.ToList().Find(f => f.devModuleId == "18") != null && (ctrl is AgstLLSBleSettings || ctrl is AgstTkamBleSettings))
                        {
                            continue;
                        }
                        return string.Format(ResourceTextUI.DevConfigWrite_MakeNodeCommandsForWrite_SettingNotWrite, ctrl.treeNode.caption);
                    }

                    IEnumerable<CommandEntry> cmds = ctrl.GetFullConfig(isProfileWork);
                    if (cmds != null)
                    {
                        task.Add(new MultiCommandTaskEntry
                        {
                            commands = new List<CommandEntry>(cmds),
                            onFinished = ctrl.ConfigReaded
                        });
                    }
                }
            }

            return null;
        }


        private async void OnWriteTaskCompleted(bool taskStatus, List<MultiCommandTaskEntry> tasks)
        {
            // Yielding lets the chat callback return before SAVECONF and the file writes run.
            await Task.Yield();
            string msg = ResourceTextUI.DevConfigWrite_OnWriteTaskCompleted_successfullyWrite;

            // A failed SAVECONF turns the message into the error text only when no cancellation
            // was requested; the profile and password files are still saved below.
            if (await SaveConfCmd())
            {
                MainForm.logger.LogInformation(ResourceTextUI.DevConfigWrite_OnWriteTaskCompleted_successfullyProcessed, cmdsCntr);
                MainForm.logger.LogInformation(
                    ResourceTextUI.DevConfigWrite_OnWriteTaskCompleted_SettingSave,
                    (DateTime.UtcNow - ReadWriteStartTime).TotalSeconds);
            }
            else if (_cancTocenSource == null || !_cancTocenSource.IsCancellationRequested)
            {
                msg = GlobalText.Error;
            }

            // Must run before SetAuthor and GetProfileBytes so the reinserted module "7" task is
            // part of the profile bytes.
            AddServerCommandsIfNeed(tasks);

            SetAuthor(tasks);
            byte[] profileBytes = DeviceProfile.GetProfileBytes(_dev, tasks, true);
            if (profileBytes == null)
            {
                MainForm.logger.LogError(ResourceTextUI.DevConfigWrite_OnWriteTaskCompleted_FiledCreateProfile);
                msg = GlobalText.Error;
            }
            else
            {
                string filename = _form.SaveWrittenProfile(_dev, profileBytes);
                if (!string.IsNullOrEmpty(filename))
                {
                    MainForm.logger.LogInformation(ResourceTextUI.DevConfigWrite_OnWriteTaskCompleted_SettingWriteFile,
                        filename);
                }
            }

            string filenameServer = _form.SaveServerPasswordFile(_dev, DeviceProfile.GetSrvPass(tasks));
            if (!string.IsNullOrEmpty(filenameServer))
            {
                MainForm.logger.LogInformation(ResourceTextUI.DevConfigWrite_OnWriteTaskCompleted_CreateFile, filenameServer);
            }

            // Runs on every path through this handler, whether or not SAVECONF and the profile
            // succeeded.
            AddCmdContentInDev(tasks);
            if (!_devIsCancelWithpriority)
            {
                Stop(msg);
            }

        }

        /// <summary>
        /// Appends to the first task a command from the device security, with a SUCCESS reply
        /// already set so it is saved like a written command. ORANGE and FakeUSB devices, and empty
        /// or null task lists, get nothing. Exceptions are logged and then rethrown.
        /// </summary>
        private void SetAuthor(List<MultiCommandTaskEntry> tasks)
        {
            try
            {
                if (_dev.TypeDevevice.HasFlag(TypeDevevice.ORANGE) || _dev.TypeDevevice.HasFlag(TypeDevevice.FakeUSB))
                {
                    return;
                }
                string commandSecure = _dev.secureControl.DeviceSecurity.GetCommandSecureOnWriteProfileFile();

                if (tasks == null || tasks.Count == 0 || tasks[0] == null)
                {
                    return;
                }

                if (tasks[0].commands == null)
                    return;

                tasks[0].commands.Add(new CommandEntry()
                {
                    baseCommand = commandSecure,
                    command = commandSecure,
                    reply = new CommandReplyEntry() { reply = commandSecure, status = CommandResult.SUCCESS }
                });
            }
            catch (Exception e)
            {
                MainForm.logger.LogWarning(ResourceTextUI.DevConfigWrite_SetAuthor_Exception, e.Message);
                throw;
            }
        }


        /// <summary>
        /// При неудаачной попытке записи настроек сессии мы записываем
        /// </summary>
        /// <param name="tasks"></param>
        private void AddServerCommandsIfNeed(List<MultiCommandTaskEntry> tasks)
        {
            if (!needServerSettings)
                return;
            // No blocked id is passed here, so module "7" is not skipped; nothing is moved if it
            // returns a message or adds no task.
            int countBefore = tasks.Count;
            var errorMessage = MakeNodeCommandsForWrite(
                moduleTree.ToList().Where(m => m.devModuleId == "7"), tasks);
            // Both checkers end checking even when no task is added below.
            _dev.ServersSecurityCheckerSetting?.EndCheckingBeforeWrongPassword();
            _dev.RoamingSecurityCheckerSetting?.EndCheckingBeforeWrongPassword();
            if (errorMessage != null || tasks.Count == countBefore)
                return;
            // These commands were never sent, so each gets its own text as a SUCCESS reply, as in
            // the profile-only path.
            tasks.Last().commands.ForEach(c => c.reply = new CommandReplyEntry { reply = c.command, status = CommandResult.SUCCESS});
            // With [A,B,C] plus the new task M, giving [A,B,C,M], Insert(1, M) gives [A,M,B,C,M]
            // and RemoveAt gives [A,M,B,C], so M follows the first task.
            tasks.Insert(1, tasks.Last());
            tasks.RemoveAt(tasks.Count-1);
        }

        /// <summary>
        /// Used for BLE and profile-only runs: there is no SAVECONF, no password file and no
        /// AddCmdContentInDev, the file goes through SaveProfileFile, and Stop is always called.
        /// </summary>
        private async void OnWriteTaskCompletedProfile(bool taskStatus, List<MultiCommandTaskEntry> tasks)
        {
            await Task.Yield();
            string msg = ResourceTextUI.DevConfigWrite_OnWriteTaskCompletedProfile_successfullyWrite;
            AddServerCommandsIfNeed(tasks);

            SetAuthor(tasks);
            byte[] profileBytes = DeviceProfile.GetProfileBytes(_dev, tasks, true);
            if (profileBytes == null)
            {
                MainForm.logger.LogError(ResourceTextUI.DevConfigWrite_OnWriteTaskCompletedProfile_FiledCreateProfile);
                msg = GlobalText.Error;
            }
            else
            {
                string filename = _form.SaveProfileFile(_dev, profileBytes);
                if (!string.IsNullOrEmpty(filename))
                {
                    MainForm.logger.LogInformation(
                        ResourceTextUI.DevConfigWrite_OnWriteTaskCompletedProfile_SettingWriteFile, filename);
                }
            }

            Stop(msg);
        }

        /// <summary>
        /// Returns true only when a reply arrives with SUCCESS. A missing reply, status code 1000
        /// and any other status each log their own warning and return false.
        /// </summary>
        private async Task<bool> SaveConfCmd()
        {
            CommandEntry result = await _dev.chat.ProcessCommandBlocked("SAVECONF;", 5);
            if (result.reply == null)
            {
                MainForm.logger.LogWarning(ResourceTextUI.DevConfigWrite_SaveConfCmd_NotReply, result.reply?.status);
                return false;
            }

            if ((int)result.reply.status == 1000)
            {
                MainForm.logger.LogWarning(ResourceTextUI.DevConfigWrite_SaveConfCmd_Aborted);
                return false;
            }

            if (result.reply.status != CommandResult.SUCCESS)
            {
                MainForm.logger.LogWarning(ResourceTextUI.DevConfigWrite_SaveConfCmd_successfully, result.reply?.status);
                return false;
            }
            return true;
        }
    }
}
