/*
 * Reads a device's configuration into the module controls and then checks which locked functions
 * can be unlocked. Work collects read commands from the top-level module tree nodes. It then
 * either sends them through the device chat or loads a saved profile instead. Both paths finish in
 * OnReadTaskCompleted. That method reports the outcome, refreshes license state, starts
 * CheckUnlock and hands the tasks to AddCmdContentInDev. CheckUnlock parses the GLOCK reply into
 * two-digit function ids and tries stored .unlk files for each id, recording failures in the
 * form's blockedfunc list.
 */
using GSMConf.BaseControls;
using GSMConf.Controls;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Session;
using DevExpress.XtraBars;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace GSMConf
{
    public class DevConfigRead : LongDevProcess
    {
        /// <summary>
        /// Количество выполненных команд
        /// </summary>
        private int cmdsCntr;

        /// <summary>
        /// Set in the constructor, but the methods here read the base class's _dev instead.
        /// </summary>
        IAGDevice dev { get; set; }
        /// <summary>
        /// Invoked after Stop when a read finishes; may be left null.
        /// </summary>
        public Action EndLoadConfigRead;
        public DevConfigRead(MainForm form, IAGDevice dev, BarCheckItem button) : base(form, dev, button)
        {
            this.dev = dev;
        }
        /// <summary>
        /// Читает конфигурацию из устройства или из профиля
        /// </summary>
        public async override Task Work()
        {
            try
            {
                List<MultiCommandTaskEntry> tasks = new List<MultiCommandTaskEntry>();
                // Fills tasks with one entry per module control that returns read commands.
                MakeNodeCommandsForRead(_dev.viewInfo.moduleTree, tasks);

                // Counts every command across all tasks, only to log the total when the read
                // completes.
                cmdsCntr = 0;
                tasks.ForEach(t =>
                {
                    t.commands.ForEach(c =>
                    {
                        cmdsCntr++;
                    });
                });

                // Any read type other than CFG sends the commands to the device. The token source
                // returned by the chat replaces the current one, and OnReadTaskCompleted runs as
                // the completion callback.
                if (_dev.DeviceReadType.Type != DeviceReadType.CFG)
                {
                    _cancTocenSource = _dev.chat.ProcessControlTasks(tasks, _cancTocenSource.Token,
                        new ChatContext(nameof(Work)), OnReadTaskCompleted, _form.OnProgressInvoke, Stop);
                }
                else
                {
                    _form.waitControl.Show(ResourceTextUI.DevConfigRead_Work_WaitTitle, this, true, true, 10);
                    // For CFG no commands are sent: the configuration comes from the profile file,
                    // and completion is signalled directly with the unsent tasks.
                    await _form.LoadConfFromProfile(_dev.profilepath);
                    OnReadTaskCompleted(true, tasks);
                }
                _form.isClickedRead = false;
                tasks = null;
            }
            catch (Exception e)
            {
                MainForm.logger.LogDebug(e, "Task Work");
                throw;
            }
        }


        /// <summary>
        /// Заполняет список команд для чтения
        /// Вызывает CommandProcessed из модуля, если есть необходимость
        /// </summary>
        /// <param name="nodes">корневые элементы дерева</param>
        /// <param name="task">список для заполнения</param>
        private void MakeNodeCommandsForRead(IEnumerable<ModuleTreeItem> nodes, List<MultiCommandTaskEntry> task)
        {
            try
            {
                // Only the given nodes are visited; child nodes are not walked here.
                foreach (ModuleTreeItem node in nodes)
                {
                        if (node.control is IModuleControl control)
                        {
                            if (control is BaseControl baseControl)
                            {
                                // Marks the control as not loaded before its new read commands are
                                // queued.
                                baseControl.isLoaded = false;
                            }
                            var cmds = control.GetReadCommands(_dev.DeviceReadType.Type);
                            // A control that returns null commands gets no task entry, and its
                            // ConfigReaded is not attached.
                            if (cmds != null)
                            {
                                task.Add(new MultiCommandTaskEntry
                                {
                                    commands = new List<CommandEntry>(cmds),
                                    onFinished = control.ConfigReaded
                                });
                            }
                        }
                }
            }
            catch (Exception e)
            {
                MainForm.logger.LogDebug(e, "MakeNodeCommandsForRead");
                throw;
            }
        }

        /// <summary>
        /// Срабатывает - после завершения чтения
        /// </summary>
        /// <param name="taskStatus">статус выполнения задачи</param>
        /// <param name="tasks">список выполненных задач</param>
        async private void OnReadTaskCompleted(bool taskStatus, List<MultiCommandTaskEntry> tasks)
        {
            try
            {
                string msg = ResourceTextUI.DevConfigRead_OnReadTaskCompleted_successfullyRead;
                // Message priority: a null token source means the operation was stopped, a
                // cancelled token means it was cancelled, otherwise the read succeeded.
                if (_cancTocenSource == null)
                {
                    msg = ResourceTextUI.DevConfigRead_OnReadTaskCompleted_OperationStoped;
                }
                else if (_cancTocenSource.Token.IsCancellationRequested)
                {
                    MainForm.logger.LogInformation(ResourceTextUI.DevConfigRead_OnReadTaskCompleted_CancelTokenStoped);
                    msg = ResourceTextUI.DevConfigRead_OnReadTaskCompleted_CancelTokenStopedMessage;
                }
                MainForm.logger.LogInformation(ResourceTextUI.DevConfigRead_OnReadTaskCompleted_CommandProcessed, cmdsCntr);
                // Elapsed time is measured against ReadWriteStartTime in UTC and logged in
                // seconds.
                MainForm.logger.LogInformation(ResourceTextUI.DevConfigRead_OnReadTaskCompleted_ReadInTime, (DateTime.UtcNow - ReadWriteStartTime).TotalSeconds);

                Stop(msg);
                EndLoadConfigRead?.Invoke();
                
                _form.LicenseManager.GetMessage(_dev);
                await _form.LicenseManager.PrintStateLicense();
                // CheckUnlock is async void and is not awaited, so AddCmdContentInDev runs as soon
                // as CheckUnlock reaches its first await.
                CheckUnlock();

                AddCmdContentInDev(tasks);
                
            }
            catch (Exception e)
            {
                MainForm.logger.LogDebug(e, "OnReadTaskCompleted");
                throw;
            }
        }

        private async void CheckUnlock()
        {
            try
            {
                _form.blockedfunc.Clear();
                CommandEntry glockAns = await _dev.chat.ProcessCommandBlocked("GLOCK;", 1, new ChatContext(nameof(CheckUnlock)), false);
                // The GLOCK reply is parsed as hexadecimal and written in binary. For example, a
                // reply of "5" becomes "101".
                char[] result = Convert.ToString(Convert.ToInt32(glockAns.reply?.reply, 16), 2).ToCharArray();

                // Reversing puts the least significant bit first, so bit position i (counted from
                // 1) maps to function id i. With "101" the ids are 1 and 3.
                Array.Reverse(result);
                List<string> canUnlock = new List<string>();
                int i = 1;
                foreach (char ch in result)
                {
                    if (ch == '1')
                    {
                        if (i >= 10)
                        {
                            canUnlock.Add(i.ToString());
                        }
                        else
                        {
                            // Ids below 10 are zero-padded to two digits, so the ids 1 and 3
                            // become "01" and "03".
                            canUnlock.Add("0" + i.ToString());
                        }
                    }
                    i++;
                }
                // The button starts disabled with the unlock hint. It is only re-enabled below if
                // some function stays locked.
                _form.ahf.Enabled = false;
                _form.ahf.Hint = ResourceTextUI.DevConfigRead_CheckUnlock_ButtonUnlockHint;
                if (canUnlock.Count > 0)
                {

                    string unlockpath = StoragePath.documentsDir + @"\UNLOCK\";
                    int count = 0;
                    foreach (string passw in canUnlock)
                    {
                        // The expected file is documentsDir\UNLOCK\<id>-<serial>.unlk, for example
                        // "03-<serial>.unlk".
                        string dirPath = unlockpath + passw + "-" + _dev.serial + ".unlk";

                        if (File.Exists(dirPath))
                        {
                            glockAns = new CommandEntry();
                            if (File.ReadAllText(dirPath).Length >= 8)
                            {
                                // Only the first 8 characters of the file are sent as the password
                                // in UNLOCK=<id>,<password>;.
                                glockAns = await _dev.chat.ProcessCommandBlocked("UNLOCK=" + passw + "," + File.ReadAllText(dirPath).Substring(0, 8) + ";", 2, new ChatContext(nameof(CheckUnlock)), false);
                                // A mismatch adds the id to blockedfunc; an OK reply counts the id
                                // as unlocked. Any other status does neither.
                                if (glockAns.reply?.status == CommandResult.PasswordMismatch)
                                {
                                    MainForm.logger.LogWarning(ResourceTextUI.DevConfigRead_CheckUnlock_Command_PasswordMismatch, passw, _dev.serial);
                                    _form.blockedfunc.Add(passw);
                                }
                                if (glockAns.reply?.status == CommandResult.OK)
                                {
                                    MainForm.logger.LogInformation(ResourceTextUI.DevConfigRead_CheckUnlock_Command_Ok, passw);
                                    count++;
                                }
                            }
                            else
                            {
                                // File content shorter than 8 characters is treated as an
                                // incorrect password, and the id is blocked.
                                MainForm.logger.LogWarning(ResourceTextUI.DevConfigRead_CheckUnlock_NotCorrectPassword, passw, _dev.serial);
                                _form.blockedfunc.Add(passw);
                            }
                        }
                        else
                        {
                            // With no unlock file the function remains blocked.
                            _form.blockedfunc.Add(passw);
                        }
                    }
                    // The button is enabled when fewer ids were unlocked than reported locked. For
                    // example, 2 locked ids with 1 OK reply gives 2 > 1, so the button is enabled.
                    if (canUnlock.Count > count)
                    {
                        _form.ahf.Hint = "";
                        _form.ahf.Enabled = true;
                    }
                }
            }
            catch (Exception e)
            {
                MainForm.logger.LogDebug(e, "CheckUnlock");
                throw;
            }
        }
    }
}
